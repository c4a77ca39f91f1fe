/*
 * Lays out the form's outer tabs (backbone grid, layer settings, preview) and the settings
 * controls on the Riser and Layered Digraph pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Xml;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using EntitySpaces.Interfaces;
using AldaVio.Interfaces;

namespace AldaVio.MIBETO.TALDAREN
{
    public partial class frmBackBoneGrid : FormBase, INeedsRefresh
    {
         

        #region Windows Form Designer generated code

        /// <summary>
        /// Every referenced item must already exist, or these assignments throw; tabMode index 1
        /// matches pageLayeredDigraph, added second after pageRiser.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.tabGroup.SelectedTabPageIndex = 2;
            this.tabGroup.Size = new System.Drawing.Size(968, 536);
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupBB,
            this.groupSettings,
            this.groupPreview});
            this.tabGroup.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.tabbedControlGroup1_SelectedPageChanging);
            // 
            // groupBB
            // 
            this.groupBB.CustomizationFormText = "layoutControlGroup3";
            this.groupBB.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem36});
            this.groupBB.Location = new System.Drawing.Point(0, 0);
            this.groupBB.Name = "groupBB";
            this.groupBB.Size = new System.Drawing.Size(944, 490);
            this.groupBB.Text = "BackBone";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridBackBones;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(944, 466);
            this.layoutControlItem1.Text = "Backbone Branches";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.lueSysNames;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(944, 24);

            this.layoutControlItem36.Text = "System Name->Node";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(86, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // groupSettings
            // 
            this.groupSettings.CustomizationFormText = "layoutControlGroup2";
            this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1,
            this.layoutControlItem7,
            this.simpleLabelItem1,
            this.simpleSeparator3,
            this.simpleLabelItem3,
            this.layoutControlItem15,
            this.emptySpaceItem5,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem16,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.simpleSeparator4,
            this.tabMode,
            this.layoutControlItem13,
            this.layoutControlItem10,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem26,
            this.layoutControlItem12,
            this.layoutControlItem52,
            this.simpleSeparator7,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56});
            this.groupSettings.Location = new System.Drawing.Point(0, 0);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new System.Drawing.Size(944, 490);
            this.groupSettings.Text = "Layer Settings";
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 252);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(944, 2);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem7.Control = this.beTitle;
            this.layoutControlItem7.CustomizationFormText = "Title <font color=red>*</font> :";
            this.layoutControlItem7.Location = new System.Drawing.Point(445, 254);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(209, 20);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(499, 128);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Title:";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(20, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Title Text:";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 232);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(944, 20);
            this.simpleLabelItem1.Text = "Title Text";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(191, 16);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.CustomizationFormText = "simpleSeparator3";
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 402);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(944, 2);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = "Backbone Color";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 382);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(944, 20);
            this.simpleLabelItem3.Text = "Backbone Color";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(191, 16);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ceColorBySignal;
            this.layoutControlItem15.CustomizationFormText = "<size=+1>Color by Signal Type</size>:";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 404);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(195, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 480);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(944, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.spotTitlePosition;
            this.layoutControlItem18.CustomizationFormText = "<size=+1><b>Title Position</b></size>:";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 277);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem18.Text = "<size=+1><b>Title Position</b></size>:";
            this.layoutControlItem18.TextSize =new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ceTimeStamp;
            this.layoutControlItem17.CustomizationFormText = "<b><size=+1>Time Stamp</size></b>:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 301);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(445, 23);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ceShowTitleBlock;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 254);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(445, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(445, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.beBackboneColor;
            this.layoutControlItem16.CustomizationFormText = "   Link Color :";
            this.layoutControlItem16.Location = new System.Drawing.Point(195, 404);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem16.Text = "   Link Color:";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.spinTitleTextHeight;
            this.layoutControlItem22.CustomizationFormText = "<size=+1><b>Title Text Height</b></size>:";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 324);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem22.Text = "<size=+1><b>Title Text Height</b></size>:";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.speTitleOffset;
            this.layoutControlItem23.CustomizationFormText = "<size=+1><b>Title Offset from Top</b></size>:";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 348);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem23.Text = "<size=+1><b>Title Offset from Top</b></size>:";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(191, 13);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.CustomizationFormText = "simpleSeparator4";
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 230);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(944, 2);
            // 
            // tabMode
            // 
            this.tabMode.CustomizationFormText = "tabbedControlGroup1";
            this.tabMode.Location = new System.Drawing.Point(0, 0);
            this.tabMode.Name = "tabMode";
            this.tabMode.SelectedTabPage = this.pageLayeredDigraph;
            this.tabMode.SelectedTabPageIndex = 1;
            this.tabMode.Size = new System.Drawing.Size(944, 230);
            this.tabMode.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pageRiser,
            this.pageLayeredDigraph});
            this.tabMode.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.tabMode_SelectedPageChanging);
            // 
            // pageLayeredDigraph
            // 
            this.pageLayeredDigraph.CustomizationFormText = "Layered Digraph";
            this.pageLayeredDigraph.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem4,
            this.layoutControlItem30,
            this.layoutControlItem32,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem35,
            this.layoutControlItem34,
            this.simpleLabelItem2,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.layoutControlItem11,
            this.layoutControlItem31,
            this.layoutControlItem33,
            this.layoutControlItem14,
            this.layoutControlItem21,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.pageLayeredDigraph.Location = new System.Drawing.Point(0, 0);
            this.pageLayeredDigraph.Name = "pageLayeredDigraph";
            this.pageLayeredDigraph.Size = new System.Drawing.Size(920, 184);
            this.pageLayeredDigraph.Text = "Layered Digraph";
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.CustomizationFormText = "Compute";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(920, 20);
            this.simpleLabelItem4.Text = "Compute";
            this.simpleLabelItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(80, 16);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.ceAll;
            this.layoutControlItem30.CustomizationFormText = "All Sections";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.ceCurrentRecord;
            this.layoutControlItem32.CustomizationFormText = "Only Selected Records";
            this.layoutControlItem32.Location = new System.Drawing.Point(66, 20);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(101, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cboStartingSys;
            this.layoutControlItem27.CustomizationFormText = "Starting System";
            this.layoutControlItem27.Location = new System.Drawing.Point(167, 20);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.spinSearchDepth;
            this.layoutControlItem28.CustomizationFormText = "Search Depth";
            this.layoutControlItem28.Location = new System.Drawing.Point(318, 20);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItem28.Text = "Search Depth:";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.spinMaxIterations;
            this.layoutControlItem29.CustomizationFormText = "Max Iterations";
            this.layoutControlItem29.Location = new System.Drawing.Point(443, 20);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItem29.Text = "Max Iterations:";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(64, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.ceLocations;
            this.layoutControlItem35.CustomizationFormText = "Locations";
            this.layoutControlItem35.Location = new System.Drawing.Point(567, 20);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.cboLocations;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(711, 20);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.CustomizationFormText = "Graph Layout";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 44);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(920, 20);
            this.simpleLabelItem2.Text = "Graph Layout";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(191, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinHSpace;
            this.layoutControlItem6.CustomizationFormText = "Horizontal Spacing:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem6.Text = "Horizontal Spacing:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spinVSpace;
            this.layoutControlItem5.CustomizationFormText = "Vertical Spacing:";
            this.layoutControlItem5.Location = new System.Drawing.Point(408, 64);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(512, 24);
            this.layoutControlItem5.Text = "Vertical Spacing:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.beTextFormat;
            this.layoutControlItem9.CustomizationFormText = "Backbone Text Format:";
            this.layoutControlItem9.Location = new System.Drawing.Point(408, 88);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(512, 24);
            this.layoutControlItem9.Text = "Backbone Text Format:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.spinBBTxtHeight;
            this.layoutControlItem25.CustomizationFormText = "Backbone Text Height:";
            this.layoutControlItem25.Location = new System.Drawing.Point(408, 112);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(512, 24);
            this.layoutControlItem25.Text = "Backbone Text Height:";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.spinJuncDotRad;
            this.layoutControlItem24.CustomizationFormText = "Junction Dot Radius:";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem24.Text = "Junction Dot Radius:";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ceShowSysNames;
            this.layoutControlItem11.CustomizationFormText = "Show System Names";
            this.layoutControlItem11.Location = new System.Drawing.Point(408, 136);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(105, 23);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ceIgnoreSameLocations;
            this.layoutControlItem31.CustomizationFormText = "Ignore Same Locations";
            this.layoutControlItem31.Location = new System.Drawing.Point(513, 136);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(185, 23);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.ceShowCenterLabel;
            this.layoutControlItem33.CustomizationFormText = "Show Center Label";
            this.layoutControlItem33.Location = new System.Drawing.Point(698, 136);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(222, 23);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.spinSysNameTextHeight;
            this.layoutControlItem14.CustomizationFormText = "System Name Text Height";
            this.layoutControlItem14.Location = new System.Drawing.Point(408, 159);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(512, 25);
            this.layoutControlItem14.Text = "System Name Text Height:";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.speCenterLabelOffset;
            this.layoutControlItem21.CustomizationFormText = "Center Label Offset:";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem21.Text = "Center Label Offset:";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.reSysNameRotationAngle;
            this.layoutControlItem19.CustomizationFormText = "System Name Rotation Angle:";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem19.Text = "System Name Rotation Angle:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.speSysNameOffset;
            this.layoutControlItem20.CustomizationFormText = "System Name Offset From Top:";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem20.Text = "System Name Offset From Top:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(191, 13);
            // 
            // pageRiser
            // 
            this.pageRiser.CustomizationFormText = "Riser";
            this.pageRiser.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.simpleLabelItem5,
            this.simpleLabelItem6,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.simpleLabelItem7,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem51,
            this.layoutControlItem53});
            this.pageRiser.Location = new System.Drawing.Point(0, 0);
            this.pageRiser.Name = "pageRiser";
            this.pageRiser.Size = new System.Drawing.Size(920, 184);
            this.pageRiser.Text = "Riser";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.cboCampus;
            this.layoutControlItem37.CustomizationFormText = "Campus:";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem37.Text = "Campus:";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.cboBuilding;
            this.layoutControlItem38.CustomizationFormText = "Building:";
            this.layoutControlItem38.Location = new System.Drawing.Point(430, 20);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(490, 24);
            this.layoutControlItem38.Text = "Building:";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.CustomizationFormText = "Location";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(920, 20);
            this.simpleLabelItem5.Text = "Location";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(191, 16);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem6.CustomizationFormText = "Formatting";
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 44);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(920, 20);
            this.simpleLabelItem6.Text = "Formatting";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(191, 16);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.spinMinRowHeight;
            this.layoutControlItem39.CustomizationFormText = "Minimum Row Height:";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem39.Text = "Minimum Row Height:";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.spinMaxCols;
            this.layoutControlItem40.CustomizationFormText = "Maximum Columns:";
            this.layoutControlItem40.Location = new System.Drawing.Point(342, 66);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem40.Text = "Maximum Columns:";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(63, 13);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem7.CustomizationFormText = "Coloring";
            this.simpleLabelItem7.Location = new System.Drawing.Point(0, 90);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(920, 20);
            this.simpleLabelItem7.Text = "Coloring";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(191, 16);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.spinBodyWidth;
            this.layoutControlItem41.CustomizationFormText = "Body Width:";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem41.Text = "Body Width:";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(111, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.beBodyColor;
            this.layoutControlItem42.CustomizationFormText = "Body Color";
            this.layoutControlItem42.Location = new System.Drawing.Point(680, 112);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem42.Text = "Body Color";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(52, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.beDescriptorLocations;
            this.layoutControlItem43.CustomizationFormText = "Descriptor Locations";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem43.Text = "Descriptor Locations";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.spinColSpacing;
            this.layoutControlItem44.CustomizationFormText = "Column Spacing:";
            this.layoutControlItem44.Location = new System.Drawing.Point(619, 66);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem44.Text = "Column Spacing:";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
        }
        #endregion
    }
}
