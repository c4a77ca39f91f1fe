using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using System.Runtime.CompilerServices;
using DevExpress.XtraLayout;

namespace AldaVio
{
    public partial class ucDrawCables : DevExpress.XtraEditors.XtraUserControl, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            // 
            // spinSrcVSpacing
            // 
            this.spinSrcVSpacing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SrcOutput.VSpacing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinSrcVSpacing.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSrcVSpacing.Location = new System.Drawing.Point(69, 179);
            this.spinSrcVSpacing.Name = "spinSrcVSpacing";
            this.spinSrcVSpacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSrcVSpacing.Properties.IsFloatValue = false;
            this.spinSrcVSpacing.Properties.Mask.EditMask = "n0";
            this.spinSrcVSpacing.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinSrcVSpacing.Size = new System.Drawing.Size(73, 20);
            this.spinSrcVSpacing.StyleController = this.layoutControl3;
            this.spinSrcVSpacing.TabIndex = 13;
            // 
            // spinManyToManyHExtension
            // 
            this.spinManyToManyHExtension.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinManyToManyHExtension.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OutputPanel.H_Extension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinManyToManyHExtension.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinManyToManyHExtension.Location = new System.Drawing.Point(101, 210);
            this.spinManyToManyHExtension.Name = "spinManyToManyHExtension";
            this.spinManyToManyHExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinManyToManyHExtension.Properties.IsFloatValue = false;
            this.spinManyToManyHExtension.Properties.Mask.EditMask = "n0";
            this.spinManyToManyHExtension.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinManyToManyHExtension.Size = new System.Drawing.Size(195, 20);
            this.spinManyToManyHExtension.StyleController = this.layoutControl3;
            this.spinManyToManyHExtension.TabIndex = 12;
            this.spinManyToManyHExtension.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // spinManyToManyYFeedOffset
            // 
            this.spinManyToManyYFeedOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinManyToManyYFeedOffset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OutputPanel.Y_FeedOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinManyToManyYFeedOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinManyToManyYFeedOffset.Location = new System.Drawing.Point(101, 258);
            this.spinManyToManyYFeedOffset.Name = "spinManyToManyYFeedOffset";
            this.spinManyToManyYFeedOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinManyToManyYFeedOffset.Properties.IsFloatValue = false;
            this.spinManyToManyYFeedOffset.Properties.Mask.EditMask = "n0";
            this.spinManyToManyYFeedOffset.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinManyToManyYFeedOffset.Size = new System.Drawing.Size(195, 20);
            this.spinManyToManyYFeedOffset.StyleController = this.layoutControl3;
            this.spinManyToManyYFeedOffset.TabIndex = 11;
            this.spinManyToManyYFeedOffset.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // rgManyToMany
            // 
            this.rgManyToMany.Cursor = System.Windows.Forms.Cursors.Default;
            this.rgManyToMany.Location = new System.Drawing.Point(7, 24);
            this.rgManyToMany.Name = "rgManyToMany";
            this.rgManyToMany.Properties.Columns = 1;
            this.rgManyToMany.Properties.EnableFocusRect = true;
            this.rgManyToMany.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Feed one input to many output on a panel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Use 2 terminals to split each input into 2 outputs and repeat for each pair of inp" +
                    "uts"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Assignment panel, part of the inputting terminals & every outputting terminals, mu" +
                    "lti-level, more intuitive"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Connects and ties every input to every output (generates its own terminal strip ha" +
                    "rdware)")});
            this.rgManyToMany.Size = new System.Drawing.Size(289, 78);
            this.rgManyToMany.StyleController = this.layoutControl3;
            this.rgManyToMany.TabIndex = 10;
            this.rgManyToMany.SelectedIndexChanged += new System.EventHandler(this.rgManyToMany_SelectedIndexChanged);
            this.rgManyToMany.EditValueChanged += new System.EventHandler(this.radioGroup3_EditValueChanged);
            // 
            // spinManyToManyXFeedOffset
            // 
            this.spinManyToManyXFeedOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinManyToManyXFeedOffset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OutputPanel.X_FeedOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinManyToManyXFeedOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinManyToManyXFeedOffset.Location = new System.Drawing.Point(101, 234);
            this.spinManyToManyXFeedOffset.Name = "spinManyToManyXFeedOffset";
            this.spinManyToManyXFeedOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinManyToManyXFeedOffset.Properties.IsFloatValue = false;
            this.spinManyToManyXFeedOffset.Properties.Mask.EditMask = "n0";
            this.spinManyToManyXFeedOffset.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinManyToManyXFeedOffset.Size = new System.Drawing.Size(195, 20);
            this.spinManyToManyXFeedOffset.StyleController = this.layoutControl3;
            this.spinManyToManyXFeedOffset.TabIndex = 9;
            this.spinManyToManyXFeedOffset.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // rgManyToManyDb
            // 
            this.rgManyToManyDb.Cursor = System.Windows.Forms.Cursors.Default;
            this.rgManyToManyDb.EditValue = true;
            this.rgManyToManyDb.Location = new System.Drawing.Point(7, 282);
            this.rgManyToManyDb.Name = "rgManyToManyDb";
            this.rgManyToManyDb.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Top: X from Source, Y to Destination"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Left: X to Destination, Y from Source")});
            this.rgManyToManyDb.Size = new System.Drawing.Size(289, 50);
            this.rgManyToManyDb.StyleController = this.layoutControl3;
            this.rgManyToManyDb.TabIndex = 8;
            this.rgManyToManyDb.SelectedIndexChanged += new System.EventHandler(this.rgManyToManyDb_SelectedIndexChanged);
            // 
            // spinManyToManyInputYOffset
            // 
            this.spinManyToManyInputYOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinManyToManyInputYOffset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "InputPanel.Y_FeedOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinManyToManyInputYOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinManyToManyInputYOffset.Location = new System.Drawing.Point(209, 155);
            this.spinManyToManyInputYOffset.Name = "spinManyToManyInputYOffset";
            this.spinManyToManyInputYOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinManyToManyInputYOffset.Properties.IsFloatValue = false;
            this.spinManyToManyInputYOffset.Properties.Mask.EditMask = "n0";
            this.spinManyToManyInputYOffset.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinManyToManyInputYOffset.Size = new System.Drawing.Size(80, 20);
            this.spinManyToManyInputYOffset.StyleController = this.layoutControl3;
            this.spinManyToManyInputYOffset.TabIndex = 8;
            this.spinManyToManyInputYOffset.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // spinManyToManyOutputYOffset
            // 
            this.spinManyToManyOutputYOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinManyToManyOutputYOffset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OutputPanel.Y_StackOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinManyToManyOutputYOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinManyToManyOutputYOffset.Location = new System.Drawing.Point(63, 155);
            this.spinManyToManyOutputYOffset.Name = "spinManyToManyOutputYOffset";
            this.spinManyToManyOutputYOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinManyToManyOutputYOffset.Properties.IsFloatValue = false;
            this.spinManyToManyOutputYOffset.Properties.Mask.EditMask = "n0";
            this.spinManyToManyOutputYOffset.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinManyToManyOutputYOffset.Size = new System.Drawing.Size(79, 20);
            this.spinManyToManyOutputYOffset.StyleController = this.layoutControl3;
            this.spinManyToManyOutputYOffset.TabIndex = 6;
            this.spinManyToManyOutputYOffset.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // spinEdit10
            // 
            this.spinEdit10.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit10.Location = new System.Drawing.Point(-217, -346);
            this.spinEdit10.Name = "spinEdit10";
            this.spinEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit10.Size = new System.Drawing.Size(64, 20);
            this.spinEdit10.StyleController = this.layoutControl3;
            this.spinEdit10.TabIndex = 4;
            // 
            // spinOutputCount
            // 
            this.spinOutputCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinOutputCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OutputCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinOutputCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinOutputCount.Location = new System.Drawing.Point(52, 131);
            this.spinOutputCount.Name = "spinOutputCount";
            this.spinOutputCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinOutputCount.Properties.IsFloatValue = false;
            this.spinOutputCount.Properties.Mask.EditMask = "n0";
            this.spinOutputCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinOutputCount.Size = new System.Drawing.Size(90, 20);
            this.spinOutputCount.StyleController = this.layoutControl3;
            this.spinOutputCount.TabIndex = 4;
            this.spinOutputCount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            this.spinOutputCount.EditValueChanged += new System.EventHandler(this.spinOutputCount_EditValueChanged);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Root";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem16,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem32,
            this.gcSrc,
            this.gcDest,
            this.emptySpaceItem4,
            this.simpleLabelItem1});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup11.Size = new System.Drawing.Size(303, 349);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.spinManyToManyXFeedOffset;
            this.layoutControlItem31.CustomizationFormText = "X Offset:";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 227);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(149, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "X Offset:";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.rgManyToMany;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 82);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(61, 82);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(293, 82);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.spinManyToManyYFeedOffset;
            this.layoutControlItem22.CustomizationFormText = "Y Feed Offset:";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 251);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(149, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Y Feed Offset:";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.spinManyToManyHExtension;
            this.layoutControlItem24.CustomizationFormText = "Horizontal Extension:";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(149, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Horizontal Extension:";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.rgManyToManyDb;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 54);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(61, 54);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(293, 54);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // gcSrc
            // 
            this.gcSrc.CustomizationFormText = "Source Terminals:";
            this.gcSrc.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem26,
            this.layoutControlItem9});
            this.gcSrc.Location = new System.Drawing.Point(0, 99);
            this.gcSrc.Name = "gcSrc";
            this.gcSrc.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.gcSrc.Size = new System.Drawing.Size(146, 104);
            this.gcSrc.Text = "Source Panel";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinOutputCount;
            this.layoutControlItem10.CustomizationFormText = "Vertical Spacing:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(132, 24);
            this.layoutControlItem10.Text = "Vertical Spacing:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(33, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.spinManyToManyOutputYOffset;
            this.layoutControlItem26.CustomizationFormText = "Vertical Offset:";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(132, 24);
            this.layoutControlItem26.Text = "Vertical Offset:";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spinSrcVSpacing;
            this.layoutControlItem9.CustomizationFormText = "Horizontal Spacing:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(132, 24);
            this.layoutControlItem9.Text = "Horizontal Spacing:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // gcDest
            // 
            this.gcDest.CustomizationFormText = "Destination Terminals:";
            this.gcDest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem28,
            this.layoutControlItem11});
            this.gcDest.Location = new System.Drawing.Point(146, 99);
            this.gcDest.Name = "gcDest";
            this.gcDest.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.gcDest.Size = new System.Drawing.Size(147, 104);
            this.gcDest.Text = "Destination Panel";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spinInputCount;
            this.layoutControlItem7.CustomizationFormText = "Input Y Offset:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem7.Text = "Input Y Offset:";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(33, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.spinManyToManyInputYOffset;
            this.layoutControlItem28.CustomizationFormText = "Vertical Offset:";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem28.Text = "Vertical Offset:";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.spinDstVSpacing;
            this.layoutControlItem11.CustomizationFormText = "Horizontal Spacing:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem11.Text = "Horizontal Spacing:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 329);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(293, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "If you want the terminals to be drawn close when they pass a child relationship " +
    "or close to each other, set the spacing or offset to 0 or 1.";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(293, 17);
            this.simpleLabelItem1.Text = "If you want the terminals to be drawn close when they pass a child relationship " +
    "or close to each other, set the spacing or offset to 0 or 1.";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(143, 13);
            // 
            // loTermToPoint
            // 
            this.loTermToPoint.Controls.Add(this.groupControl1);
            this.loTermToPoint.Cursor = System.Windows.Forms.Cursors.Default;
            this.loTermToPoint.Location = new System.Drawing.Point(251, 427);
            this.loTermToPoint.Name = "loTermToPoint";
            this.loTermToPoint.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1215, 283, 250, 350);
            this.loTermToPoint.OptionsView.AlwaysScrollActiveControlIntoView = false;
            this.loTermToPoint.Root = this.layoutControlGroup8;
            this.loTermToPoint.Size = new System.Drawing.Size(367, 395);
            this.loTermToPoint.TabIndex = 9;
            this.loTermToPoint.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl6);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(351, 379);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Distance Terminal to Data Device 1";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.gcTermToPoint);
            this.layoutControl6.Controls.Add(this.buttonEdit1);
            this.layoutControl6.Controls.Add(this.spinTermToPointDist);
            this.layoutControl6.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(2, 20);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup7;
            this.layoutControl6.Size = new System.Drawing.Size(347, 357);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // gcTermToPoint
            // 
            this.gcTermToPoint.Controls.Add(this.galleryControlClient2);
            this.gcTermToPoint.DesignGalleryGroupIndex = 0;
            this.gcTermToPoint.DesignGalleryItemIndex = 0;
            this.gcTermToPoint.Gallery.AllowHoverImages = true;
            this.gcTermToPoint.Gallery.RowCount = 10;
            this.gcTermToPoint.Gallery.ShowItemText = true;
            this.gcTermToPoint.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            this.gcTermToPoint.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery1_ItemClick);
            this.gcTermToPoint.Location = new System.Drawing.Point(7, 31);
            this.gcTermToPoint.Name = "gcTermToPoint";
            this.gcTermToPoint.Size = new System.Drawing.Size(333, 319);
            this.gcTermToPoint.StyleController = this.layoutControl6;
            this.gcTermToPoint.TabIndex = 14;
            this.gcTermToPoint.Text = "galleryControl2";
            // 
            // galleryControlClient2
            // 
            this.galleryControlClient2.GalleryControl = this.gcTermToPoint;
            this.galleryControlClient2.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient2.Size = new System.Drawing.Size(329, 315);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(7, 7);
            this.buttonEdit1.MenuManager = this.BarManager;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            toolTipTitleItem1.Text = "";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.buttonEdit1.SuperTip = superToolTip1;
            this.buttonEdit1.Size = new System.Drawing.Size(70, 18);
            this.buttonEdit1.StyleController = this.layoutControl6;
            this.buttonEdit1.TabIndex = 13;
            this.buttonEdit1.Click += new System.EventHandler(this.contextMenuStripRefresh_Click);
            // 
            // spinTermToPointDist
            // 
            this.spinTermToPointDist.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TerminalOptions.ToTerminalLineLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinTermToPointDist.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTermToPointDist.Location = new System.Drawing.Point(142, 7);
            this.spinTermToPointDist.Name = "spinTermToPointDist";
            this.spinTermToPointDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTermToPointDist.Properties.IsFloatValue = false;
            this.spinTermToPointDist.Properties.Mask.EditMask = "n0";
            this.spinTermToPointDist.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinTermToPointDist.Size = new System.Drawing.Size(198, 20);
            this.spinTermToPointDist.StyleController = this.layoutControl6;
            this.spinTermToPointDist.TabIndex = 6;
            this.spinTermToPointDist.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Root";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem40,
            this.layoutControlItem20});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup7.Size = new System.Drawing.Size(347, 357);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutControlItem17.Control = this.spinTermToPointDist;
            this.layoutControlItem17.CustomizationFormText = "Maximum Distance:";
            this.layoutControlItem17.Location = new System.Drawing.Point(74, 0);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(176, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.OptionsToolTip.ToolTip = "Decreasing this will reduce the size of line required to connect from the termina" +
    "l to the data device.";
            this.layoutControlItem17.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Maximum Distance:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.buttonEdit1;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.gcTermToPoint;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(54, 108);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(337, 323);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup8.Size = new System.Drawing.Size(367, 395);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.groupControl1;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(355, 383);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // contextMenuStripRefresh
            // 
            this.contextMenuStripRefresh.Name = "contextMenuStripRefresh";
            this.contextMenuStripRefresh.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStripRefresh.Text = "Toggle views";
            this.contextMenuStripRefresh.Click += new System.EventHandler(this.contextMenuStripRefresh_Click);
            // 
            // loPointToTerm
            // 
            this.loPointToTerm.Controls.Add(this.groupControl2);
            this.loPointToTerm.Cursor = System.Windows.Forms.Cursors.Default;
            this.loPointToTerm.Location = new System.Drawing.Point(316, 32);
            this.loPointToTerm.Name = "loPointToTerm";
            this.loPointToTerm.OptionsView.AlwaysScrollActiveControlIntoView = false;
            this.loPointToTerm.Root = this.layoutControlGroup10;
            this.loPointToTerm.Size = new System.Drawing.Size(306, 383);
            this.loPointToTerm.TabIndex = 10;
            this.loPointToTerm.Text = "layoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl8);
            this.groupControl2.Location = new System.Drawing.Point(8, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(290, 367);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Distance Data Device 2 To Terminal";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.gcPointToTerminal);
            this.layoutControl8.Controls.Add(this.beRefresh1);
            this.layoutControl8.Controls.Add(this.spinPointToTermDist);
            this.layoutControl8.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(2, 20);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup9;
            this.layoutControl8.Size = new System.Drawing.Size(286, 345);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // gcPointToTerminal
            // 
            this.gcPointToTerminal.Controls.Add(this.galleryControlClient1);
            this.gcPointToTerminal.DesignGalleryGroupIndex = 0;
            this.gcPointToTerminal.DesignGalleryItemIndex = 0;
            this.gcPointToTerminal.Gallery.AllowHoverImages = true;
            this.gcPointToTerminal.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.gcPointToTerminal.Gallery.RowCount = 10;
            this.gcPointToTerminal.Gallery.ShowItemText = true;
            this.gcPointToTerminal.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
        }
    }
}
