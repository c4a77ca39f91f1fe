using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using EntitySpaces.DynamicQuery;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.Interfaces;
using AldaVio.Properties;

namespace AldaVio
{
    public partial class frmDraw : DevExpress.XtraBars.Ribbon.RibbonForm, INotifyJumpsChanged,
       AldaVio.Interfaces.IGlobalDrawingSettingsChanged, IHasDrawingItem, IIsDirtySaveAndClose
    {
        /// <summary>
        /// This part finishes initialization, so it must run after every part that creates the
        /// fields it uses: it calls EndInit on the ISupportInitialize components, then ResumeLayout
        /// and PerformLayout. The canvas is added before the ribbon, so the ribbon docks first and
        /// takes the top edge, and the canvas fills the rest. Only timerGlobalSettings (200 ms) and
        /// timerGripSel (default 100 ms) start enabled. The other three timers only get Tick
        /// handlers and stay off until enabled elsewhere.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDraw));
            DevExpress.Utils.SuperToolTip superToolTip98 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem196 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem196 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem196 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem197 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip99 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem198 = new DevExpress.Utils.ToolTipTitleItem();
            this.bbAddMultiCoreCable.CategoryGuid = new System.Guid(AldaVio.Properties.strings.Category_Cable);
            this.bbAddMultiCoreCable.Glyph = ((System.Drawing.Image)(resources.GetObject("bbAddMultiCoreCable.Glyph")));
            this.bbAddMultiCoreCable.Id = 261;
            this.bbAddMultiCoreCable.Name = "bbAddMultiCoreCable";
            toolTipTitleItem196.Text = "MultiCore Cable";
            toolTipItem196.LeftIndent = 6;
            toolTipItem196.Text = "    Useful for drawing a Multi-Core cable such as a breakout cable. " + System.Environment.NewLine + "" +
            System.Environment.NewLine + "    Cores are drawn in groups of 2 or 3 " + System.Environment.NewLine + "" +
            System.Environment.NewLine + "    Round wounds are drawn to accommodate individually numbered" + System.Environment.NewLine + "    cable ten" +
                "ds.";
            toolTipTitleItem197.LeftIndent = 6;
            toolTipTitleItem197.Text = "Select a cable Used for drawing and assigning core and pair colors";
            superToolTip98.Items.Add(toolTipTitleItem196);
            superToolTip98.Items.Add(toolTipItem196);
            superToolTip98.Items.Add(toolTipSeparatorItem196);
            superToolTip98.Items.Add(toolTipTitleItem197);
            this.bbAddMultiCoreCable.SuperTip = superToolTip98;
            this.bbAddMultiCoreCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbAddMultiCoreCable_ItemClick);
            // 
            // bbiDrawDetachedCableArc
            // 
            this.bbiDrawDetachedCableArc.Caption = "Draw Detached Arc";
            this.bbiDrawDetachedCableArc.CategoryGuid = new System.Guid("da61bb5f-9c45-4fff-80a1-6b88c4125e0c");
            this.bbiDrawDetachedCableArc.Glyph = global::AldaVio.Properties.Resources.draw_dettached_cable_arc_16;
            this.bbiDrawDetachedCableArc.Id = 266;
            this.bbiDrawDetachedCableArc.Name = "bbiDrawDetachedCableArc";
            this.bbiDrawDetachedCableArc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDrawDetachedCableArc_ItemClick);
            // 
            // bbiDrawAttachedCableArc
            // 
            this.bbiDrawAttachedCableArc.Caption = "Draw Attached Arc";
            this.bbiDrawAttachedCableArc.Glyph = global::AldaVio.Properties.Resources.draw_attached_cable_arc_16;
            this.bbiDrawAttachedCableArc.Id = 269;
            this.bbiDrawAttachedCableArc.Name = "bbiDrawAttachedCableArc";
            this.bbiDrawAttachedCableArc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDrawAttachedCableArc_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbNewDrawing);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbSaveDrawing);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbOpenDrawing);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbSaveDrawingAs);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbCloseDrawing);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbCloseAllDrawings);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbSaveAsTemplate);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbPrintPreview);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiPrintPreviewNewBeta);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbPDFExport);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbExportVisio);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "General";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbUndo);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbRedo);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbClipCopy, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbClipCut);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbClipPaste);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbSettings, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbPurge);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Settings";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13,
            this.ribbonPageGroup3,
            this.ribbonPageGroup12});
            this.ribbonPage2.MergeOrder = 1;
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Edit";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.bciGridMode);
            this.ribbonPageGroup13.ItemLinks.Add(this.bciSnapMode);
            this.ribbonPageGroup13.ItemLinks.Add(this.bciPolarTrackMode);
            this.ribbonPageGroup13.ItemLinks.Add(this.bciOrtho);
            this.ribbonPageGroup13.ItemLinks.Add(this.bsiCoord);
            this.ribbonPageGroup13.ItemLinks.Add(this.bciGripBlockStandard, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.bciGripBlockAtt);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.ShowCaptionButton = false;
            this.ribbonPageGroup13.Text = "States";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbLayers);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbLayouts);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbPointStyles);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbTextStyles);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbDimStyles);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbBoundaries);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbFormatGroups);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbImagesCollection);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Styles";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.bbiUnSelect);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbSelect);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbErase);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbCopy);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbMove);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbScale);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbRotate);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbMirror);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbStretch);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbExplode);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbTrim);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbExtend);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbFillet);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbOffset);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbRArray);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbPArray);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbBringToFront);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbSendToBack);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbCorner);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Text = "Modify";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup10,
            this.ribbonPageGroup17});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "View & Analysis";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbPan, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbZI);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbZO);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbZE);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbZW, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbZA);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbZP);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbZS);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbRegen);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbNewVP, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiViewportFromPolygon);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbActVP);
            this.ribbonPageGroup4.MergeOrder = 0;
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "View";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.bciNONE);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciEND);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciMID);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciCEN);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciINS);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciPER);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciNEA);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciINTERS);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciNODE);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciQUA);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciTANG);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciAPPINT);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciDISABLE);
            this.ribbonPageGroup10.ItemLinks.Add(this.bciALL);
            this.ribbonPageGroup10.MergeOrder = 1;
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "Object Snaps";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.bbDist);
            this.ribbonPageGroup17.ItemLinks.Add(this.bbArea);
            this.ribbonPageGroup17.ItemLinks.Add(this.bbID);
            this.ribbonPageGroup17.MergeOrder = 2;
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.ShowCaptionButton = false;
            this.ribbonPageGroup17.Text = "Tools";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup7,
            this.ribbonPageGroup16});
            this.ribbonPage6.MergeOrder = 2;
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "Draw";

            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.bbLine);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbPolyline);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbCircle);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbPoint);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbRect);
            this.ribbonPageGroup5.ItemLinks.Add(this.siText);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbImage);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbRay);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbArc2Pt);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbEllipse);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbRevisionCloud);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Draw";
            this.ribbonPageGroup5.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup5_CaptionButtonClick);
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.bbInsert);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbWriteBlock);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbAtrribDef);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbNewBlock);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbXrefManager);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbEditAttributes);
            this.ribbonPageGroup7.ItemLinks.Add(this.ribbonGalleryBarItemBlocks);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Block";
            this.ribbonPageGroup7.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup7_CaptionButtonClick);
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.bbDimHor);
            this.ribbonPageGroup16.ItemLinks.Add(this.bbDimVer);
            this.ribbonPageGroup16.ItemLinks.Add(this.bbDimAllign);
            this.ribbonPageGroup16.ItemLinks.Add(this.bbDimRad);
            this.ribbonPageGroup16.ItemLinks.Add(this.bbDimDiam);
            this.ribbonPageGroup16.ItemLinks.Add(this.bbDimAngle);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            toolTipTitleItem198.Text = "Dimension Settings";
            superToolTip99.Items.Add(toolTipTitleItem198);
            this.ribbonPageGroup16.SuperTip = superToolTip99;
            this.ribbonPageGroup16.Text = "Dimensions";
            this.ribbonPageGroup16.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup16_CaptionButtonClick);
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup11,
            this.ribbonPageGroup14,
            this.ribbonPageGroup15});
            this.ribbonPage7.MergeOrder = 3;
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "AldaVio";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.AllowMinimize = false;
            this.ribbonPageGroup6.ItemLinks.Add(this.bbEquipmentLibrary);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Equipment Library";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.bbRackBuilder);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Assemblies";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.bbAssignSysName);
            this.ribbonPageGroup9.ItemLinks.Add(this.bciEditSysNameDataOnAssignment);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbDeAssignSysName);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiResetSelectedSystems);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbResetSysNames);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiSlurpSysNames);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiAssignTerminal);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiDrawingSysNameErrorCheck);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "Systems";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.bbAssignCable);
            this.ribbonPageGroup11.ItemLinks.Add(this.bciEditCableDataOnAssignment);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbAddMultiCoreCable);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbDrawCable);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbDeAssignCableNumber);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbResetCables);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbCheckDrawingCablesAgainstDatabase);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbiDrawingErrorCheck);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbiTidyCable);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbSlurpCables);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageGroup11.Text = "Cables";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.AllowMinimize = false;
            this.ribbonPageGroup14.ItemLinks.Add(this.bbAutoBlock);
            this.ribbonPageGroup14.ItemLinks.Add(this.bbRatsNest);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.ShowCaptionButton = false;
            this.ribbonPageGroup14.Text = "Ratsnest & Autoblocking";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.AllowMinimize = false;
            this.ribbonPageGroup15.ItemLinks.Add(this.bbAldaVioifyBlock);
            this.ribbonPageGroup15.ItemLinks.Add(this.bbAddPort);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.ShowCaptionButton = false;
            this.ribbonPageGroup15.Text = "Equipment Symbols";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupPlanViewTakeOff,
            this.ribbonPageGroup19,
            this.ribbonPageGroup20,
            this.ribbonPageGroup21});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "PlanView";
            // 
            // ribbonPageGroupPlanViewTakeOff
            // 
            this.ribbonPageGroupPlanViewTakeOff.ItemLinks.Add(this.bbTakeOff);
            this.ribbonPageGroupPlanViewTakeOff.Name = "ribbonPageGroupPlanViewTakeOff";
            this.ribbonPageGroupPlanViewTakeOff.ShowCaptionButton = false;
            this.ribbonPageGroupPlanViewTakeOff.Text = "TakeOff";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.bbAddlocations);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.ShowCaptionButton = false;
            this.ribbonPageGroup19.Text = "Locations";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.bbDrawBackBone);
            this.ribbonPageGroup20.ItemLinks.Add(this.bbiDrawCable);
            this.ribbonPageGroup20.ItemLinks.Add(this.bbiPopulateCables);
            this.ribbonPageGroup20.ItemLinks.Add(this.bbiDrawPreWireCables);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.ShowCaptionButton = false;
            this.ribbonPageGroup20.Text = "Cable & Pathways";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.bbiPoplateEquipment);
            this.ribbonPageGroup21.ItemLinks.Add(this.bbiPlaceEquipment);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.ShowCaptionButton = false;
            this.ribbonPageGroup21.Text = "Equipment ";
            // 
            // vdScrollableControl1
            // 
            this.vdScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdScrollableControl1.Location = new System.Drawing.Point(0, 143);
            this.vdScrollableControl1.LookAndFeel.SkinName = "Blue";
            this.vdScrollableControl1.Name = "vdScrollableControl1";
            this.ribbonControl1.SetPopupContextMenu(this.vdScrollableControl1, this.ContextMenu);
            this.vdScrollableControl1.ShowLayoutTabs = true;
            this.vdScrollableControl1.ShowVerticalScrollbar = true;
            this.vdScrollableControl1.Size = new System.Drawing.Size(1122, 420);
            this.vdScrollableControl1.TabIndex = 14;
            // 
            // ContextMenu
            // 
            this.ContextMenu.ItemLinks.Add(this.bbDone);
            this.ContextMenu.ItemLinks.Add(this.bbRepeatLastCommand);
            this.ContextMenu.ItemLinks.Add(this.bbEntitySpecific, true);
            this.ContextMenu.ItemLinks.Add(this.mnuModify, true);
            this.ContextMenu.ItemLinks.Add(this.mnuView);
            this.ContextMenu.ItemLinks.Add(this.bbCopy);
            this.ContextMenu.ItemLinks.Add(this.bbMove);
            this.ContextMenu.ItemLinks.Add(this.bbRArray);
            this.ContextMenu.ItemLinks.Add(this.bbOffset);
            this.ContextMenu.ItemLinks.Add(this.bbSelectAll);
            this.ContextMenu.ItemLinks.Add(this.bbUndo);
            this.ContextMenu.ItemLinks.Add(this.bbGroup, true);
            this.ContextMenu.ItemLinks.Add(this.bbUnGroup);
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Ribbon = this.ribbonControl1;
            // 
            // rmContext
            // 
            this.rmContext.AutoExpand = true;
            this.rmContext.Glyph = global::AldaVio.Properties.Resources.v8icon32;
            this.rmContext.InnerRadius = 0;
            this.rmContext.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
            this.rmContext.ItemLinks.Add(this.bbDone);
            this.rmContext.ItemLinks.Add(this.bbRepeatLastCommand);
            this.rmContext.ItemLinks.Add(this.bbEntitySpecific, true);
            this.rmContext.ItemLinks.Add(this.bbSelectAll, true);
            this.rmContext.ItemLinks.Add(this.mnuModify);
            this.rmContext.ItemLinks.Add(this.mnuView);
            this.rmContext.ItemLinks.Add(this.bbErase);
            this.rmContext.ItemLinks.Add(this.bbCopy);
            this.rmContext.ItemLinks.Add(this.bbMove);
            this.rmContext.ItemLinks.Add(this.bbRArray);
            this.rmContext.Name = "rmContext";
            this.rmContext.Ribbon = this.ribbonControl1;
            this.rmContext.Popup += new System.EventHandler(this.rmContext_Popup);
            this.rmContext.BeforePopup += new System.ComponentModel.CancelEventHandler(this.rmContext_BeforePopup);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.bbSaveDrawing);
            this.applicationMenu1.ItemLinks.Add(this.bbSaveDrawingAs);
            this.applicationMenu1.ItemLinks.Add(this.bbSaveAsTemplate);
            this.applicationMenu1.ItemLinks.Add(this.bbCloseDrawing);
            this.applicationMenu1.ItemLinks.Add(this.bbCloseAllDrawings);
            this.applicationMenu1.ItemLinks.Add(this.bbSettings);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // barButtOSMid
            // 
            this.barButtOSMid.Caption = "Mid Snap (F7)";
            this.barButtOSMid.CategoryGuid = new System.Guid("17b7a39f-17db-4d62-ae16-a0ca07f76779");
            this.barButtOSMid.Id = 59;
            this.barButtOSMid.ImageIndex = 119;
            this.barButtOSMid.Name = "barButtOSMid";
            this.barButtOSMid.Tag = "{Snap:MID}";
            // 
            // barButtCEN
            // 
            this.barButtCEN.Caption = "Center Snap (F2)";
            this.barButtCEN.CategoryGuid = new System.Guid("17b7a39f-17db-4d62-ae16-a0ca07f76779");
            this.barButtCEN.Id = 60;
            this.barButtCEN.ImageIndex = 78;
            this.barButtCEN.Name = "barButtCEN";
            this.barButtCEN.Tag = "{Snap:CEN}";
            // 
            // barButtOSIns
            // 
            this.barButtOSIns.Caption = "Insert Snap (F6)";
            this.barButtOSIns.CategoryGuid = new System.Guid("17b7a39f-17db-4d62-ae16-a0ca07f76779");
            this.barButtOSIns.Id = 61;
            this.barButtOSIns.ImageIndex = 104;
            this.barButtOSIns.Name = "barButtOSIns";
            this.barButtOSIns.Tag = "{Snap:INS}";
            // 
            // barButtPer
            // 
            this.barButtPer.Caption = "Perpend Snap(F5)";
            this.barButtPer.CategoryGuid = new System.Guid("17b7a39f-17db-4d62-ae16-a0ca07f76779");
            this.barButtPer.Id = 62;
            this.barButtPer.ImageIndex = 132;
            this.barButtPer.Name = "barButtPer";
            this.barButtPer.Tag = "{Snap:PER}";
            // 
            // barButtNea
            // 
            this.barButtNea.Caption = "Nearest Snap(F4)";
            this.barButtNea.CategoryGuid = new System.Guid("17b7a39f-17db-4d62-ae16-a0ca07f76779");
            this.barButtNea.Id = 63;
            this.barButtNea.ImageIndex = 123;
            this.barButtNea.Name = "barButtNea";
            this.barButtNea.Tag = "{Snap:NEA}";
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.bbErase);
            this.popupMenu1.ItemLinks.Add(this.bbCopy);
            this.popupMenu1.ItemLinks.Add(this.bbMove);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // timerGlobalSettings
            // 
            this.timerGlobalSettings.Enabled = true;
            this.timerGlobalSettings.Interval = 200;
            this.timerGlobalSettings.Tick += new System.EventHandler(this.timerGlobalSettings_Tick);
            // 
            // timerGripSel
            // 
            this.timerGripSel.Enabled = true;
            this.timerGripSel.Tick += new System.EventHandler(this.timerGripSel_Tick);
            // 
            // timerUpdatePreview
            // 
            this.timerUpdatePreview.Tick += new System.EventHandler(this.timerUpdatePreview_Tick);
            // 
            // timerModGripCheck
            // 
            this.timerModGripCheck.Tick += new System.EventHandler(this.timerModGripCheck_Tick);
            // 
            // timerBlockPlacement
            // 
            this.timerBlockPlacement.Tick += new System.EventHandler(this.timerBlockPlacement_Tick);
            // 
            // frmDraw
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 563);
            this.Controls.Add(this.vdScrollableControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmDraw";
            this.Ribbon = this.ribbonControl1;
            this.Text = "AldaVio 8";
            this.Activated += new System.EventHandler(this.frmDraw_Activated);
            this.Deactivate += new System.EventHandler(this.frmDraw_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDraw_FormClosing);
            this.Load += new System.EventHandler(this.frmDraw_Load);
            this.Resize += new System.EventHandler(this.frmDraw_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
