namespace AldaVio.TALDAREN.MIBETO.Core
{
    public partial class frmNewCircuit : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart4()
        {
            // 
            // ItemForGridTo
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.ItemForGridTo).TextLocation = DevExpress.Utils.Locations.Left;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.ItemForGridTo).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.ItemForGridTo).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.ItemForGridTo).TextVisible = false;
            // 
            // splitRight
            // 
            this.splitRight.AllowHotTrack = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitRight).CustomizationFormText = "SplitterItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitRight).Location = new System.Drawing.Point(513, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitRight).Name = "splitRight";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitRight).Size = new System.Drawing.Size(5, 220);
            this.splitRight.TrimClientAreaToControl = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridProposedManual;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).CustomizationFormText = "PROPOSED MANUAL JUMPS";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Location = new System.Drawing.Point(0, 255);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Name = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Size = new System.Drawing.Size(917, 178);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Text = "PROPOSED MANUAL JUMPS";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).TextLocation = DevExpress.Utils.Locations.Left;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lueSystemsAtDest;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).CustomizationFormText = "lueSystemsAtDest";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Location = new System.Drawing.Point(518, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Name = "layoutControlItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Size = new System.Drawing.Size(399, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Text = "Systems at destination terminal";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.beFromEquip;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).CustomizationFormText = "ROP or ACP";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Name = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Size = new System.Drawing.Size(375, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Text = "ROP or ACP";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.ContentVisible = false;
            this.layoutControlItem20.Control = this.spinCurrentOrdinal;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).CustomizationFormText = "ZoomFactor";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Location = new System.Drawing.Point(380, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Name = "ZoomFactor";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Size = new System.Drawing.Size(133, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Text = "Zoom Factor";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).TextSize = new System.Drawing.Size(74, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).CustomizationFormText = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Location = new System.Drawing.Point(380, 65);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Size = new System.Drawing.Size(133, 155);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.butHSegment;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).CustomizationFormText = "layoutControlItem21";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Location = new System.Drawing.Point(222, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Name = "layoutControlItem28";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Size = new System.Drawing.Size(155, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.butAddJumper;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).CustomizationFormText = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Location = new System.Drawing.Point(377, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Name = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Size = new System.Drawing.Size(145, 26);
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.butPrev;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem23).CustomizationFormText = "layoutControlItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem23).Location = new System.Drawing.Point(0, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem23).Name = "layoutControlItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem23).Size = new System.Drawing.Size(136, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem23).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem23).TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.butNext;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).CustomizationFormText = "layoutControlItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Location = new System.Drawing.Point(766, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Name = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator2).CustomizationFormText = "simpleSeparator2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator2).Location = new System.Drawing.Point(0, 225);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator2).Name = "simpleSeparator2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator2).Size = new System.Drawing.Size(917, 2);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator3).CustomizationFormText = "simpleSeparator3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator3).Location = new System.Drawing.Point(0, 253);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator3).Name = "simpleSeparator3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator3).Size = new System.Drawing.Size(917, 2);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.butIncludeBBSegment;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).CustomizationFormText = "layoutControlItem19";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Location = new System.Drawing.Point(638, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Name = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Size = new System.Drawing.Size(128, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.butRemove;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).CustomizationFormText = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Location = new System.Drawing.Point(136, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Name = "layoutControlItem33";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Size = new System.Drawing.Size(86, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.butCommit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).CustomizationFormText = "layoutControlItem25";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Location = new System.Drawing.Point(700, 433);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Name = "layoutControlItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Size = new System.Drawing.Size(143, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.butCancel;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).CustomizationFormText = "layoutControlItem26";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Location = new System.Drawing.Point(843, 433);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Name = "layoutControlItem25";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Size = new System.Drawing.Size(74, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.butClearAll;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).CustomizationFormText = "layoutControlItem28";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Location = new System.Drawing.Point(115, 433);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Name = "layoutControlItem30";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Size = new System.Drawing.Size(84, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.butClearCables;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).CustomizationFormText = "layoutControlItem29";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Location = new System.Drawing.Point(41, 433);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Name = "layoutControlItem31";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Size = new System.Drawing.Size(74, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).CustomizationFormText = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Location = new System.Drawing.Point(0, 433);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Name = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Size = new System.Drawing.Size(41, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitterItem2).CustomizationFormText = "splitterItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitterItem2).Location = new System.Drawing.Point(0, 220);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitterItem2).Name = "splitterItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitterItem2).Size = new System.Drawing.Size(917, 5);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.butVirtualJumper;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).CustomizationFormText = "layoutControlItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Location = new System.Drawing.Point(522, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Name = "layoutControlItem29";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Size = new System.Drawing.Size(116, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).TextVisible = false;
            // 
            // splitLeft
            // 
            this.splitLeft.AllowHotTrack = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitLeft).CustomizationFormText = "splitLeft";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitLeft).Location = new System.Drawing.Point(375, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitLeft).Name = "splitLeft";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitLeft).Size = new System.Drawing.Size(5, 220);
            this.splitLeft.TrimClientAreaToControl = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ceShowAllOuts;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).CustomizationFormText = "Show All Outs";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Location = new System.Drawing.Point(231, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Name = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Size = new System.Drawing.Size(144, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.ContentVisible = false;
            this.layoutControlItem16.Control = this.checkEdit2;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).CustomizationFormText = "layoutControlItem30";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Location = new System.Drawing.Point(708, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Name = "layoutControlItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Size = new System.Drawing.Size(209, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem1).CustomizationFormText = "ROP/ACP:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem1).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem1).Name = "simpleLabelItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem1).Size = new System.Drawing.Size(231, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem1).Text = "ROP/ACP";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem1).TextSize = new System.Drawing.Size(124, 13);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem2).CustomizationFormText = "Systems at destination terminal";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem2).Location = new System.Drawing.Point(518, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem2).Name = "simpleLabelItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem2).Size = new System.Drawing.Size(190, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem2).Text = "Systems at destination terminal";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem2).TextSize = new System.Drawing.Size(124, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).CustomizationFormText = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).Location = new System.Drawing.Point(199, 433);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).Name = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).Size = new System.Drawing.Size(501, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem5).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.sbLast;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem44).CustomizationFormText = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem44).Location = new System.Drawing.Point(840, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem44).Name = "layoutControlItem44";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem44).Size = new System.Drawing.Size(77, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem44).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem44).TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.spinLength;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).CustomizationFormText = "Length:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Location = new System.Drawing.Point(380, 17);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).MaxSize = new System.Drawing.Size(92, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).MinSize = new System.Drawing.Size(92, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Name = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Size = new System.Drawing.Size(92, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Text = "Length";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextSize = new System.Drawing.Size(33, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem2).CustomizationFormText = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem2).Location = new System.Drawing.Point(472, 17);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem2).Name = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem2).Size = new System.Drawing.Size(41, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem2).TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupAuto
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupAuto).CustomizationFormText = "Auto Select";
            this.groupAuto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem18,
            this.layoutControlItem34,
            this.layoutControlItem17,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem37,
            this.layoutControlItem49});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupAuto).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupAuto).Name = "groupAuto";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupAuto).Size = new System.Drawing.Size(917, 459);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupAuto).Text = "Auto Routing";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.gridControl1;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).CustomizationFormText = "ROUTING RESULTS";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Location = new System.Drawing.Point(0, 74);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Name = "layoutControlItem19";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Size = new System.Drawing.Size(917, 385);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Text = "ROUTING RESULTS";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).TextLocation = DevExpress.Utils.Locations.Left;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lueFirstSys;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).CustomizationFormText = "First System:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Name = "layoutControlItem21";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Size = new System.Drawing.Size(401, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Text = "First System:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lueLastSys;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).CustomizationFormText = "Last System:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Location = new System.Drawing.Point(401, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Name = "layoutControlItem22";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Size = new System.Drawing.Size(516, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Text = "Last System:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cboUsePassNumber;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).CustomizationFormText = "layoutControlItem18";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Location = new System.Drawing.Point(402, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Name = "layoutControlItem18";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Size = new System.Drawing.Size(202, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Text = "US or DS Penetration";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ceShowBBOnly;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).CustomizationFormText = "layoutControlItem34";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Location = new System.Drawing.Point(402, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Name = "layoutControlItem34";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Size = new System.Drawing.Size(202, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.butFindCircuit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.FillControlToClientArea = false;
            this.layoutControlItem17.ImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).Location = new System.Drawing.Point(134, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).Name = "layoutControlItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.butAddFromAuto;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).CustomizationFormText = "layoutControlItem28";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).Location = new System.Drawing.Point(604, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).Name = "layoutControlItem36";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).Size = new System.Drawing.Size(313, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.ceOneWinner;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem38).CustomizationFormText = "layoutControlItem38";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem38).Location = new System.Drawing.Point(604, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem38).Name = "layoutControlItem38";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem38).Size = new System.Drawing.Size(160, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem38).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem38).TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.spinSearchDepth;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem45).CustomizationFormText = "Max Depth:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem45).Location = new System.Drawing.Point(0, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem45).Name = "layoutControlItem45";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem45).Size = new System.Drawing.Size(156, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem45).Text = "Max Depth";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem45).TextSize = new System.Drawing.Size(65, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem45).TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.spinMaxIterations;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).CustomizationFormText = "Overall Max:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Location = new System.Drawing.Point(156, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Name = "layoutControlItem46";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Size = new System.Drawing.Size(154, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Text = "Overall Max";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).TextSize = new System.Drawing.Size(64, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).TextToControlDistance = 5;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.ceShortest;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).CustomizationFormText = "Shortest Route";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).Location = new System.Drawing.Point(764, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).Name = "layoutControlItem47";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).Size = new System.Drawing.Size(153, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ceShowAll;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem48).CustomizationFormText = "layoutControlItem48";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem48).Location = new System.Drawing.Point(310, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem48).Name = "layoutControlItem48";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem48).Size = new System.Drawing.Size(92, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem48).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem48).TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.spinStartingOrdinal;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).CustomizationFormText = "Starting Ordinal:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).Name = "layoutControlItem37";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).Size = new System.Drawing.Size(134, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).Text = "Starting Ordinal";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).TextSize = new System.Drawing.Size(75, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.butCancelSearch;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).CustomizationFormText = "layoutControlItem49";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).Location = new System.Drawing.Point(274, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).Name = "layoutControlItem49";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).Size = new System.Drawing.Size(128, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).TextVisible = false;
            // 
            // groupPreview
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupPreview).CustomizationFormText = "Preview";
            this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupPreview).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupPreview).Name = "groupPreview";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupPreview).Size = new System.Drawing.Size(917, 459);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.groupPreview).Text = "Jumper Preview";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.vdPrev;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).CustomizationFormText = "layoutControlItem26";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Name = "layoutControlItem26";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Size = new System.Drawing.Size(917, 459);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator1).CustomizationFormText = "simpleSeparator1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator1).Location = new System.Drawing.Point(0, 100);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator1).Name = "simpleSeparator1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator1).Size = new System.Drawing.Size(941, 2);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cboITSystem;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).CustomizationFormText = "IT System:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Location = new System.Drawing.Point(448, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Name = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Size = new System.Drawing.Size(272, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Text = "IT System:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextSize = new System.Drawing.Size(54, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.spinCount;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).CustomizationFormText = "No. Parallel Jumpers:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Location = new System.Drawing.Point(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Name = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Size = new System.Drawing.Size(448, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Text = "No. Parallel Jumpers";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.beSrcCFE;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).CustomizationFormText = "beSrcCFE";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Location = new System.Drawing.Point(188, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Name = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Size = new System.Drawing.Size(261, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.beDestCFE;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem39).CustomizationFormText = "beDestCFE";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem39).Location = new System.Drawing.Point(657, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem39).Name = "layoutControlItem39";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem39).Size = new System.Drawing.Size(284, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem39).Text = "beDestCFE";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem39).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem39).TextVisible = false;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator4).CustomizationFormText = "simpleSeparator4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator4).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator4).Name = "simpleSeparator4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator4).Size = new System.Drawing.Size(941, 2);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator7).CustomizationFormText = "simpleSeparator7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator7).Location = new System.Drawing.Point(0, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator7).Name = "simpleSeparator7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleSeparator7).Size = new System.Drawing.Size(941, 2);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ceUseSrcSys;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).CustomizationFormText = "Use Source Cable";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Location = new System.Drawing.Point(0, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Name = "layoutControlItem41";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Size = new System.Drawing.Size(188, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.ceUseSrcCFE;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem40).CustomizationFormText = "Use Source CFE";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem40).Location = new System.Drawing.Point(0, 76);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem40).Name = "layoutControlItem40";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem40).Size = new System.Drawing.Size(188, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem40).TextSize = new System.Drawing.Size(0, 0);
        }
    }
}
