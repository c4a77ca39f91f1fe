#pragma warning disable 1591

namespace AldaVio.MIBETO.TALDAREN
{
    partial class frmBackBoneGrid
    {
        private void InitializeComponentPart5()
        {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 64);
            this.simpleSeparator5.Name = "simpleSeparator1";
            this.simpleSeparator5.Size = new System.Drawing.Size(920, 2);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 110);
            this.simpleSeparator6.Name = "simpleSeparator2";
            this.simpleSeparator6.Size = new System.Drawing.Size(920, 2);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.ceApplyJumps;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(430, 136);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.ceShowTerminals;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(430, 160);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.spinTerminalOffset;
            this.layoutControlItem47.CustomizationFormText = "Term Offset:";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem47.Text = "Terminals Offset:";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ceAvoidOtherCables;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(680, 136);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.ceShowUnresolvedRoutes;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(680, 160);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.spinBodyPenWidth;
            this.layoutControlItem53.CustomizationFormText = "Body Outline Width (thousandths):";
            this.layoutControlItem53.Location = new System.Drawing.Point(430, 112);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem53.Text = "Body Outline Width (thousandths):";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.spinMarkerTextHeight;
            this.layoutControlItem13.CustomizationFormText = "Title Text Height:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem13.Text = "Marker Text Height:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.beMarkerColor;
            this.layoutControlItem10.CustomizationFormText = "Body Color:";
            this.layoutControlItem10.Location = new System.Drawing.Point(250, 430);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem10.Text = "Marker Color:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.beLocationMarkerLW;
            this.layoutControlItem49.CustomizationFormText = "Location Markers Linewidth:";
            this.layoutControlItem49.Location = new System.Drawing.Point(499, 430);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem49.Text = "Location Markers Linewidth:";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(135, 13);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.beLocationMarkerLT;
            this.layoutControlItem50.CustomizationFormText = "Location Markers Linetype:";
            this.layoutControlItem50.Location = new System.Drawing.Point(736, 430);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem50.Text = "Location Markers Linetype:";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(125, 13);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.butReset;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(853, 454);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ceDirectionalColoring;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(474, 404);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(470, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.speLocationMarkerTextOffset;
            this.layoutControlItem52.CustomizationFormText = "Marker Text Offset:";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 454);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem52.Text = "Marker Text Offset:";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(191, 13);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.CustomizationFormText = "simpleSeparator7";
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 428);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(944, 2);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.cboSignalType;
            this.layoutControlItem54.CustomizationFormText = "Refdes Wire Type:";
            this.layoutControlItem54.Location = new System.Drawing.Point(250, 454);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(248, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(249, 26);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "Refdes Wire Type:";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.checkEdit1;
            this.layoutControlItem55.Location = new System.Drawing.Point(499, 454);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(111, 26);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.txtViaFormatString;
            this.layoutControlItem56.Location = new System.Drawing.Point(610, 454);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(243, 26);
            this.layoutControlItem56.Text = "Via Format String:";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // groupPreview
            // 
            this.groupPreview.CustomizationFormText = "Preview";
            this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.layoutControlItem57,
            this.emptySpaceItem3});
            this.groupPreview.Location = new System.Drawing.Point(0, 0);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Size = new System.Drawing.Size(944, 490);
            this.groupPreview.Text = "Preview";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.wcScrollableControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(944, 464);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.butExport;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(311, 464);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(174, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.butCopytoClip;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(485, 464);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 464);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(311, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // timerResetSB
            // 
            this.timerResetSB.Tick += new System.EventHandler(this.timerResetSB_Tick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Quick Settings";
            this.barSubItem2.Id = 11;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Set to Factory Defaults";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // tmrPreview
            //
            this.tmrPreview.Interval = 10;
            this.tmrPreview.Tick += new System.EventHandler(this.tmrPreview_Tick);
            //
            // ribbonPageGroup1
            //
            this.ribbonPageGroup1.ItemLinks.Add(this.bbImportBackbone);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Export";
            // 
            // bbImportBackbone
            // 
            this.bbImportBackbone.Caption = "Import";
            this.bbImportBackbone.CategoryGuid = new System.Guid("51a9e31c-d417-489a-82b8-70094bfe4c8b");
            this.bbImportBackbone.CausesValidation = true;
            this.bbImportBackbone.Id = 18;
            this.bbImportBackbone.LargeGlyph = global::AldaVio.Properties.Resources.excel_dardk;
            this.bbImportBackbone.Name = "bbImportBackbone";
            toolTipItem2.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.bbImportBackbone.SuperTip = superToolTip2;
            this.bbImportBackbone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbImportBackbone_ItemClick);
            // 
            // sbCancel
            // 
            this.sbCancel.Enabled = false;
            this.sbCancel.Location = new System.Drawing.Point(828, 489);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(136, 22);
            this.sbCancel.StyleController = this.layoutControl1;
            this.sbCancel.TabIndex = 63;
            this.sbCancel.Text = "Cancel Rendering";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.sbCancel;
            this.layoutControlItem57.Location = new System.Drawing.Point(804, 464);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(686, 464);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(118, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmBackBoneGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 709);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmBackBoneGrid";
            this.Text = "Grid Backbone";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBackBoneGrid_FormClosing);
            this.Load += new System.EventHandler(this.frmBackBoneGrid_Load);
            this.Controls.SetChildIndex(this.ribbonControl1, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtViaFormatString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBodyPenWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLocationMarkerTextOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowUnresolvedRoutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beLocationMarkerLW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beLocationMarkerLT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAvoidOtherCables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApplyJumps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinColSpacing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDescriptorLocations.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.beBodyColor.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.spinBodyWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxCols.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinRowHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuilding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCampus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSysNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowCenterLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartingSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCurrentRecord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreSameLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxIterations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSearchDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBBTxtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinJuncDotRad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTitleOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTitleTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCenterLabelOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSysNameOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spotTitlePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reSysNameRotationAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTimeStamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceColorBySignal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSysNameTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkerTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDirectionalColoring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowSysNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowTitleBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHSpace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVSpace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTextFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMarkerColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBackboneColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBackBones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBackBone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageLayeredDigraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageRiser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

#pragma warning restore 1591
