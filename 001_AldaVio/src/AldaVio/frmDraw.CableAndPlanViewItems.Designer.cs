using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace AldaVio
{
    public partial class frmDraw : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sets up cable, block and plan-view ribbon commands; never inlined into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponentPart7()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDraw));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();

            bbAddJumps.Id = 193;
            bbAddJumps.Name = "bbAddJumps";
            bbAddJumps.ItemClick += new ItemClickEventHandler(bbiAddJumps_ItemClick);
            // 
            // bbRemoveJumps
            // 
            bbRemoveJumps.Caption = "bbiDeleteJumps";
            bbRemoveJumps.CategoryGuid = new System.Guid("b00a4daf-8f74-40ba-b09b-274d130b5950");
            bbRemoveJumps.Id = 194;
            bbRemoveJumps.Name = "bbRemoveJumps";
            bbRemoveJumps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiRemoveJumps_ItemClick);
            // 
            // bbEntitySpecific
            // 
            bbEntitySpecific.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            bbEntitySpecific.Caption = "barButtonItem1";
            bbEntitySpecific.CategoryGuid = new System.Guid("f160d484-c89d-4aeb-b2ff-6923a98b09c7");
            bbEntitySpecific.DropDownControl = popAldaVioCable;
            bbEntitySpecific.Id = 196;
            bbEntitySpecific.Name = "bbEntitySpecific";
            // 
            // popAldaVioCable
            // 
            popAldaVioCable.ItemLinks.Add(bbiAssignCable);
            popAldaVioCable.ItemLinks.Add(bbiDeAssignCableNumber);
            popAldaVioCable.ItemLinks.Add(bbAddVert, true);

            popAldaVioCable.ItemLinks.Add(bbRemoveVert);
            popAldaVioCable.ItemLinks.Add(bbiReverse);

            popAldaVioCable.ItemLinks.Add(bbDetachDest, true);
            popAldaVioCable.ItemLinks.Add(bbAddJumps, true);
            popAldaVioCable.ItemLinks.Add(bbRemoveJumps);
            popAldaVioCable.ItemLinks.Add(bbFilletCable, true);
            popAldaVioCable.ItemLinks.Add(bbUnFilletCable);
            popAldaVioCable.ItemLinks.Add(bbEditCableProperties, true);
            popAldaVioCable.ItemLinks.Add(bbiTidyCable);
            popAldaVioCable.Name = "popAldaVioCable";
            popAldaVioCable.Ribbon = ribbonControl1;
            // 
            // bbiReverse
            // 
            bbiReverse.Caption = "Reverse";
            bbiReverse.Id = 204;
            bbiReverse.Name = "bbiReverse";
            bbiReverse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiReverse_ItemClick);
            // 
            // bbFilletCable
            // 
            bbFilletCable.Caption = "barButtonItem19";
            bbFilletCable.CategoryGuid = new System.Guid("c6146fe0-77b3-4af6-b5c8-e457d97a2ebb");
            bbFilletCable.Id = 197;
            bbFilletCable.Name = "bbFilletCable";
            bbFilletCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiFilletCable_ItemClick);
            //
            // bbUnFilletCable
            //
            bbUnFilletCable.Caption = "barButtonItem20";
            bbUnFilletCable.CategoryGuid = new System.Guid("231e5823-5be8-4084-8e5c-7c1c411a8947");
            bbUnFilletCable.Id = 198;
            bbUnFilletCable.Name = "bbUnFilletCable";
            bbUnFilletCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiUnFilletCable_ItemClick);
            //
            // bbiTidyCable
            //
            bbiTidyCable.Caption = "bbiTidyCable";
            bbiTidyCable.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTidyCable.Glyph")));
            bbiTidyCable.Id = 223;
            bbiTidyCable.Name = "bbiTidyCable";

            toolTipTitleItem1.Text = "Tidy Cable";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Selecting this will tidy your cable such that it is as wide as its longest part";

            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);

            bbiTidyCable.SuperTip = superToolTip1;
            bbiTidyCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTidyCable_ItemClick);
            //
            // barButtonItem2
            //
            barButtonItem2.Caption = "Add New Cable Type";
            barButtonItem2.Id = 201;
            barButtonItem2.Name = "barButtonItem2";
            //
            // bbiEbipIgnore
            //
            bbiEbipIgnore.Caption = "Ignore Equipment In-Place Editing";
            bbiEbipIgnore.Id = 203;
            bbiEbipIgnore.Name = "bbiEbipIgnore";
            bbiEbipIgnore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiEbipIgnore_ItemClick);
            // 
            // bbiDrawingErrorCheck
            // 
            bbiDrawingErrorCheck.Caption = "Drawing Error Check";
            bbiDrawingErrorCheck.Id = 206;
            bbiDrawingErrorCheck.Name = "bbiDrawingErrorCheck";

            toolTipTitleItem2.Text = "Drawing Error Check";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "This will run a Drawing Error Check on the Current Cable Spec";

            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);

            bbiDrawingErrorCheck.SuperTip = superToolTip2;
            bbiDrawingErrorCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDrawingErrorCheck_ItemClick);
            // 
            // bbiSlurpCables
            // 
            bbiSlurpCables.Caption = "Re-route Cable End";
            bbiSlurpCables.Id = 209;
            bbiSlurpCables.Name = "bbiSlurpCables";
            bbiSlurpCables.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbiSlurpCables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiSlurpCables_ItemClick);
            // 
            // bciGripBlockStandard
            // 
            bciGripBlockStandard.Caption = "Grip";
            bciGripBlockStandard.Glyph = AldaVio.Properties.Resources.Grip_Block_Standard_16;
            bciGripBlockStandard.GroupIndex = 1;
            bciGripBlockStandard.Id = 213;
            bciGripBlockStandard.Name = "bciGripBlockStandard";

            toolTipTitleItem3.Text = "Select Grip Blocks";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Choose to grip specific blocks.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Sockets Only";

            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem1);
            superToolTip3.Items.Add(toolTipTitleItem4);

            bciGripBlockStandard.SuperTip = superToolTip3;
            bciGripBlockStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bciGripBlockStandard_ItemClick);
            // 
            // bciGripBlockAtt
            // 
            bciGripBlockAtt.Caption = "Grip";
            bciGripBlockAtt.Glyph = AldaVio.Properties.Resources.Grip_Block_Attributes_16_Three;
            bciGripBlockAtt.GroupIndex = 1;
            bciGripBlockAtt.Id = 214;
            bciGripBlockAtt.Name = "bciGripBlockAtt";

            toolTipTitleItem5.Text = "Select Grip Blocks";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Choose to grip specific blocks.";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Sockets And Attributes";

            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem2);
            superToolTip4.Items.Add(toolTipTitleItem6);

            bciGripBlockAtt.SuperTip = superToolTip4;
            bciGripBlockAtt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bciGripBlockAtt_ItemClick);
            //
            // barCheckItem3
            //
            barCheckItem3.Caption = "barCheckItem";
            barCheckItem3.Id = 215;
            barCheckItem3.Name = "barCheckItem3";
            //
            // siAldaVioify
            //
            siAldaVioify.Caption = "AldaVioify";
            siAldaVioify.Id = 216;
            siAldaVioify.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(bbAldaVioifyBlock),
            new DevExpress.XtraBars.LinkPersistInfo(bbAddPort),
            new DevExpress.XtraBars.LinkPersistInfo(bbAldaVioifyCable)});

            siAldaVioify.Name = "siAldaVioify";
            // 
            // bbAldaVioifyBlock
            // 
            bbAldaVioifyBlock.Caption = "Block";
            bbAldaVioifyBlock.Glyph = AldaVio.Properties.Resources.AldaVioify_16_Also;
            bbAldaVioifyBlock.Id = 217;
            bbAldaVioifyBlock.Name = "bbAldaVioifyBlock";

            toolTipTitleItem7.Text = "Create Block";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = @"This command is used to create a ""Block"". This will allow you to pin an existing drawing item within a larger drawing item. It is essentially a pin system for your drawings?";

            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem5);

            bbAldaVioifyBlock.SuperTip = superToolTip5;
            bbAldaVioifyBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbAldaVioifyBlock_ItemClick);
            // 
            // bbAddPort
            // 
            bbAddPort.Caption = "Port";
            bbAddPort.Id = 218;
            bbAddPort.Name = "bbAddPort";

            toolTipTitleItem8.Text = "Add Port";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "This command emulates the `Add Socket` command used in the Core Handler, however is `Layer Independant` and has much more versatillity for stacking blocks?";

            superToolTip6.Items.Add(toolTipTitleItem8);
            superToolTip6.Items.Add(toolTipItem6);

            bbAddPort.SuperTip = superToolTip6;
            bbAddPort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbAddPort_ItemClick);
            // 
            // bbAldaVioifyCable
            // 
            bbAldaVioifyCable.Caption = "bbiAldaVioifyCable";
            bbAldaVioifyCable.Id = 219;
            bbAldaVioifyCable.Name = "bbAldaVioifyCable";
            bbAldaVioifyCable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbAldaVioifyCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbAldaVioifyCable_ItemClick);
            // 
            // ribbonGalleryBarItemBlocks
            // 
            ribbonGalleryBarItemBlocks.Caption = "Blocks";
            ribbonGalleryBarItemBlocks.CategoryGuid = new System.Guid("70cc1b9d-1bec-419c-84b6-9336581d54c6");
            ribbonGalleryBarItemBlocks.Gallery.ColumnCount = 1;
            // 
            galleryItemGroup1.Caption = "Block Name";
            ribbonGalleryBarItemBlocks.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            ribbonGalleryBarItemBlocks.Gallery.HoverImageSize = new System.Drawing.Size(64, 64);
            ribbonGalleryBarItemBlocks.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            ribbonGalleryBarItemBlocks.Gallery.ShowItemText = true;
            ribbonGalleryBarItemBlocks.GalleryDropDown = galleryDropDown1;
            ribbonGalleryBarItemBlocks.Id = 5;
            ribbonGalleryBarItemBlocks.Name = "ribbonGalleryBarItemBlocks";

            toolTipTitleItem9.Text = "Blocks";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = @"The block name bellow is the currently selected block from the List Control. Click the drop down list to view all blocks in the database, and select the ""Standard"" tab to use layer independant blocks.";

            superToolTip7.Items.Add(toolTipTitleItem9);
            superToolTip7.Items.Add(toolTipItem7);

            ribbonGalleryBarItemBlocks.SuperTip = superToolTip7;
            ribbonGalleryBarItemBlocks.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(ribbonGalleryBarItemBlocks_GalleryItemClick);
            ribbonGalleryBarItemBlocks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ribbonGalleryBarItemBlocks_ItemClick);
            // 
            // galleryDropDown1
            // 
            galleryDropDown1.Gallery.AllowHoverImages = true;

            galleryItemGroup2.Caption = "Block Name";
            galleryDropDown1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            galleryDropDown1.Gallery.HoverImageSize = new System.Drawing.Size(64, 64);
            galleryDropDown1.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            galleryDropDown1.Gallery.RowCount = 7;
            galleryDropDown1.Gallery.ShowItemText = true;
            galleryDropDown1.MenuCaption = "Blocks";
            galleryDropDown1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            galleryDropDown1.Name = "galleryDropDown1";
            galleryDropDown1.Ribbon = ribbonControl1;
            galleryDropDown1.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            galleryDropDown1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(ribbonGalleryBarItemBlocks_GalleryItemClick);
            // 
            // bgCables
            // 
            bgCables.Caption = "Grip-0.0045";
            bgCables.CategoryGuid = new System.Guid("c37144e6-7bf3-4bfe-99bf-0687d1df2bd8");
            bgCables.Id = 7;
            bgCables.Name = "bgCables";
            // 
            // bbTakeOff
            // 
            bbTakeOff.Caption = "Take off";
            bbTakeOff.CategoryGuid = new System.Guid("cea57b58-4c4b-43b4-bc41-fc7bda929b65");
            bbTakeOff.Glyph = AldaVio.Properties.Resources.Take_Offs_16;

            bbTakeOff.Id = 13;
            bbTakeOff.LargeGlyph = AldaVio.Properties.Resources.plan_view_take_offs_32;
            bbTakeOff.Name = "bbTakeOff";
            bbTakeOff.ItemClick +=  new ItemClickEventHandler(bbTakeOff_ItemClick);
            //
            // bbAddlocations
            //
            bbAddlocations.Caption = "Boundary";
            bbAddlocations.CategoryGuid = new System.Guid("f933f169-6d21-4f3f-8cab-e143c216c34a");

            bbAddlocations.Id = 14;
            bbAddlocations.LargeGlyph = AldaVio.Properties.Resources.plan_view_draw_boundary_32;
            bbAddlocations.Name = "bbAddlocations";

            toolTipTitleItem10.Text = "Boundary Tool";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "This command allows users to create an initial boundary region to define where the cables will lie within the boundary when processed.";

            superToolTip8.Items.Add(toolTipTitleItem10);
            superToolTip8.Items.Add(toolTipItem8);

            bbAddlocations.SuperTip = superToolTip8;

            bbAddlocations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbAddlocations_ItemClick);
            // 
            // bbFindLocations
            // 
            bbFindLocations.Caption = "Get Locations";
            bbFindLocations.CategoryGuid = new System.Guid("13661be0-45c1-4d15-a51f-cf65685c858f");
            bbFindLocations.Id = 15;
            bbFindLocations.Name = "bbFindLocations";
            bbFindLocations.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbFindLocations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbFindLocations_ItemClick);
            // 
            // bbDrawBackBone
            // 
            bbDrawBackBone.Caption = "Backbones";
            bbDrawBackBone.CategoryGuid = new System.Guid("d221115f-7a3f-4476-91b3-22048b7c406f");
            bbDrawBackBone.Glyph = AldaVio.Properties.Resources.Draw_Backbone_16;

            bbDrawBackBone.Id = 16;
            bbDrawBackBone.LargeGlyph = AldaVio.Properties.Resources.Draw_Backbone_32;
            bbDrawBackBone.Name = "bbDrawBackBone";
            bbDrawBackBone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbDrawBackBone_ItemClick);
            // 
            // bbiPlaceEquipment
            // 
            bbiPlaceEquipment.Caption = "Block";
            bbiPlaceEquipment.CategoryGuid = new System.Guid("d4c36e45-cc51-4fd6-b167-229ca47d3303");

            bbiPlaceEquipment.Id = 19;
            bbiPlaceEquipment.Name = "bbiPlaceEquipment";
            bbiPlaceEquipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiPlaceEquipment_ItemClick);
            // 
            // bbiAddSysNameToBlock
            // 
            bbiAddSysNameToBlock.Caption = "Block System";
            bbiAddSysNameToBlock.CategoryGuid = new System.Guid("ebc9860f-15ca-4ea0-b13f-f570b2f69cf5");

            bbiAddSysNameToBlock.Id = 20;
            bbiAddSysNameToBlock.Name = "bbiAddSysNameToBlock";
            bbiAddSysNameToBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiAddSysNameToBlock_ItemClick);
            // 
            // bbiDrawCable
            // 
            bbiDrawCable.ActAsDropDown = true;
            bbiDrawCable.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            bbiDrawCable.Caption = "Cable ";
            bbiDrawCable.CategoryGuid = new System.Guid("5e1ccd34-040a-44d0-9b9e-b9fdf155bca5");
            bbiDrawCable.DropDownControl = popupMenu3;

            bbiDrawCable.Glyph = AldaVio.Properties.Resources.Draw_Cable_16;
            bbiDrawCable.Id = 21;
            bbiDrawCable.LargeGlyph = AldaVio.Properties.Resources.Draw_Cable_32;
            bbiDrawCable.Name = "bbiDrawCable";
            // 
            // popupMenu3
            // 
            popupMenu3.ItemLinks.Add(bbiDrawDetachedCAbleOrtho);
            popupMenu3.ItemLinks.Add(bbiDrawAttachedCAbleOrtho, true);
            popupMenu3.ItemLinks.Add(bbisdfgsdfgdfsa);
            popupMenu3.Name = "popupMenu3";
            popupMenu3.Ribbon = ribbonControl1;
            // 
            // bbisdfgsdfgdfsa
            // 
            bbisdfgsdfgdfsa.Caption = "Cable";
            bbisdfgsdfgdfsa.CategoryGuid = new System.Guid("7dd0dea6-7265-45b7-8dba-c188910c07eb");
            bbisdfgsdfgdfsa.Id = 267;
            bbisdfgsdfgdfsa.Name = "bbisdfgsdfgdfsa";
            // 
            // bbiDrawDetachedCAbleOrtho
            // 

            bbiDrawDetachedCAbleOrtho.Caption = "Detached Cable";
            bbiDrawDetachedCAbleOrtho.CategoryGuid = new System.Guid("41732b50-c5a5-4b0d-8978-3cbf1fedc7c4");
            bbiDrawDetachedCAbleOrtho.Glyph = (AldaVio.Properties.Resources.draw_dettached_cable_ortho_16);

            bbiDrawDetachedCAbleOrtho.Id = 264;
            bbiDrawDetachedCAbleOrtho.Name = "bbiDrawDetachedCAbleOrtho";
            bbiDrawDetachedCAbleOrtho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDrawDetachedCAbleOrtho_ItemClick);
            // 
            // bbiDrawAttachedCAbleOrtho
            // 
            bbiDrawAttachedCAbleOrtho.Caption = "Attached Cable";
            bbiDrawAttachedCAbleOrtho.CategoryGuid = new System.Guid("b4430d57-c4c4-4b16-b3b1-6f7b918266d1");
            bbiDrawAttachedCAbleOrtho.Glyph = (AldaVio.Properties.Resources.draw_attached_cable_ortho_16);

            bbiDrawAttachedCAbleOrtho.Id = 265;
            bbiDrawAttachedCAbleOrtho.Name = "bbiDrawAttachedCAbleOrtho";
            bbiDrawAttachedCAbleOrtho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDrawAttachedCAbleOrtho_ItemClick);
            // 
            // rgbi
            // 
            rgbi.Caption = "Routing";
            rgbi.CategoryGuid = new System.Guid("80e9c72b-c416-4f53-acd1-99bdb14a9141");
            rgbi.Id = 23;
            rgbi.Name = "rgbi";
            // 
            // barButtonGroup1
            // 
            barButtonGroup1.Caption = "barButtonGroup1";
            barButtonGroup1.CategoryGuid = new System.Guid("893a83ff-8aab-46f2-ac29-c9adcf2dce50");
            barButtonGroup1.Id = 25;
            barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "barSubItem1";
            barSubItem1.Id = 26;
            barSubItem1.Name = "barSubItem1";
            // 
            // barLinkContainerItem1
            // 
            barLinkContainerItem1.Caption = "barLinkContainerItem1";
            barLinkContainerItem1.Id = 27;
            barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barButtonItem6
            // 
            barButtonItem6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonItem6.Caption = "AldaVioify Insert";
            barButtonItem6.DropDownControl = popAldaVioInsert;
            barButtonItem6.Id = 28;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // popAldaVioInsert
            // 
            popAldaVioInsert.ItemLinks.Add(bbiAssignSysName);
            popAldaVioInsert.ItemLinks.Add(bbiDeAssignSysName);
            popAldaVioInsert.ItemLinks.Add(bbiResetSelectedSystems, true);
            popAldaVioInsert.ItemLinks.Add(bbEditBlockInPlace, true);
            popAldaVioInsert.ItemLinks.Add(bbiEbipIgnore);
            popAldaVioInsert.Name = "popAldaVioInsert";
            popAldaVioInsert.Ribbon = ribbonControl1;
            // 
            // bbExportVisio
            // 
            bbExportVisio.Caption = "Export Hyperspace";
            bbExportVisio.CategoryGuid = new System.Guid("641aaa7e-760c-4a75-89e0-41da7096b075");
            bbExportVisio.Glyph = ((System.Drawing.Image)(resources.GetObject("bbExportVisio.Glyph")));
            bbExportVisio.Id = 198;
            bbExportVisio.Name = "bbExportVisio";
            bbExportVisio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbExportVisio_ItemClick);
            // 
            // bbRevisionCloud
            // 
            bbRevisionCloud.Caption = "Revision Cloud";
            bbRevisionCloud.CategoryGuid = new System.Guid("8e8c3b4d-9a2c-4d1f-937c-f0b873ecea9b");

            bbRevisionCloud.Glyph = ((System.Drawing.Image)(resources.GetObject("bbRevisionCloud.Glyph")));
            bbRevisionCloud.Id = 204;
            bbRevisionCloud.Name = "bbRevisionCloud";
            bbRevisionCloud.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbRevisionCloud_ItemClick);
            // 
            // bbGroup
            // 
            bbGroup.Caption = "Group";
            bbGroup.CategoryGuid = new System.Guid("89140821-3966-407b-89ae-2b4290b8768c");
            bbGroup.Enabled = false;

            bbGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("bbGroup.Glyph")));
            bbGroup.Id = 206;
            bbGroup.Name = "bbGroup";
            bbGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbGroup_ItemClick);
            // 
            // bbUnGroup
            // 
            bbUnGroup.Caption = "UnGroup";
            bbUnGroup.CategoryGuid = new System.Guid("a3f7bb09-5292-40f5-9392-131878c27985");
            bbUnGroup.Enabled = false;

            bbUnGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("bbUnGroup.Glyph")));
            bbUnGroup.Id = 207;
            bbUnGroup.Name = "bbUnGroup";
            bbUnGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbUnGroup_ItemClick);
            // 
            // bbFormatGroups
            // 
            bbFormatGroups.Caption = "Format Group";
            bbFormatGroups.CategoryGuid = new System.Guid("1caafa9b-a059-4257-a4ed-9efb1b1de504");

            bbFormatGroups.Glyph = ((System.Drawing.Image)(resources.GetObject("bbFormatGroups.Glyph")));
            bbFormatGroups.Id = 209;
            bbFormatGroups.Name = "bbFormatGroups";
            bbFormatGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbFormatGroups_ItemClick);
            // 
            // bbImagesCollection
            // 
            bbImagesCollection.Caption = "Images Collection";
            bbImagesCollection.CategoryGuid = new System.Guid("214db9ed-b5ce-4949-bd21-0f70f2095c48");
            bbImagesCollection.Glyph = global::AldaVio.Properties.Resources.insertimage_16x16;

            bbImagesCollection.Id = 213;
            bbImagesCollection.Name = "bbImagesCollection";
            bbImagesCollection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbImagesCollection_ItemClick);
            // 
            // bbSlurpCables
            // 
            bbSlurpCables.Caption = "Cable End Re-routing";
            bbSlurpCables.CategoryGuid = new System.Guid("85cc4aff-de7c-4e9a-8aa2-ad9ee56008c3");
            bbSlurpCables.Id = 220;
            bbSlurpCables.Name = "bbSlurpCables";
            bbSlurpCables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbSlurpCables_ItemClick);
            // 
            // bbiPopulateCables
            // 
            bbiPopulateCables.Caption = "Populate Cables";
            bbiPopulateCables.CategoryGuid = new System.Guid("ef3a0c7b-c6ed-4f2f-b10d-eaea0f4bc030");

            bbiPopulateCables.Glyph = AldaVio.Properties.Resources.Populate_Cables_16;
            bbiPopulateCables.Id = 225;
            bbiPopulateCables.LargeGlyph = AldaVio.Properties.Resources.plan_view_populate_cables_32_1;
            bbiPopulateCables.Name = "bbiPopulateCables";
            bbiPopulateCables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiPopulateCables_ItemClick);
            // 
            // bbiAddBoundariesFromInsert
            // 
            bbiAddBoundariesFromInsert.Caption = "Configure Spec";
            bbiAddBoundariesFromInsert.CategoryGuid = new System.Guid("0b2c4435-b13d-42eb-957b-82dbfe86a2da");

            bbiAddBoundariesFromInsert.Id = 226;
            bbiAddBoundariesFromInsert.LargeGlyph = AldaVio.Properties.Resources.Add_Boundary_Insert_32;
            bbiAddBoundariesFromInsert.Name = "bbiAddBoundariesFromInsert";
            bbiAddBoundariesFromInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiAddBoundariesFromInsert_ItemClick);
            // 
            // bbiAddBoundariesManually
            // 
            bbiAddBoundariesManually.Caption = "Configure Spec Manually";
            bbiAddBoundariesManually.CategoryGuid = new System.Guid("5f9a07ec-1845-4809-8217-febeb0cdd7fa");

            bbiAddBoundariesManually.Id = 227;
            bbiAddBoundariesManually.LargeGlyph = AldaVio.Properties.Resources.Add_Boundaries_Manually_32;
            bbiAddBoundariesManually.Name = "bbiAddBoundariesManually";
            bbiAddBoundariesManually.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiAddBoundariesManually_ItemClick);
            // 
            // bbiDrawPreWireCables
            // 
            bbiDrawPreWireCables.Caption = "PreWire Cables";
            bbiDrawPreWireCables.CategoryGuid = new System.Guid("065316e9-2623-4dc9-8e4a-218c12d68f02");
            bbiDrawPreWireCables.Glyph = AldaVio.Properties.Resources.Draw_PreWire_16;

            bbiDrawPreWireCables.Id = 229;
            bbiDrawPreWireCables.LargeGlyph = AldaVio.Properties.Resources.Draw_PreWire_32;
            bbiDrawPreWireCables.Name = "bbiDrawPreWireCables";
            bbiDrawPreWireCables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDrawPreWireCables_ItemClick);
            // 
            // bbiPoplateEquipment
            // 
            bbiPoplateEquipment.Caption = "Populate Equipment";
            bbiPoplateEquipment.CategoryGuid = new System.Guid("6e4bf633-7ed9-40db-8c2d-7c72fae4eb0b");

            bbiPoplateEquipment.Glyph = (AldaVio.Properties.Resources.plan_view_polulate_equipment_32);

            bbiPoplateEquipment.Id = 235;
            bbiPoplateEquipment.LargeGlyph = (AldaVio.Properties.Resources.plan_view_polulate_equipment_32);
            bbiPoplateEquipment.Name = "bbiPoplateEquipment";
            bbiPoplateEquipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiPoplateEquipment_ItemClick);
            // 
            // bciEditCableDataOnAssignment
            // 
            bciEditCableDataOnAssignment.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            bciEditCableDataOnAssignment.Caption = "Edit Data on Assignment ";
            bciEditCableDataOnAssignment.CategoryGuid = new System.Guid("3c30ba08-831f-4c3f-a630-8f455019e7e0");
            bciEditCableDataOnAssignment.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            bciEditCableDataOnAssignment.Id = 255;
            bciEditCableDataOnAssignment.Name = "bciEditCableDataOnAssignment";

            toolTipTitleItem11.Text = "Edit Cable Data";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = @"Selecting this option will allow you to edit cable information on assignment. Once cables are scheduled, the command will detect if there is existing information, and prompt you to configure your selection.";

            superToolTip9.Items.Add(toolTipTitleItem11);
            superToolTip9.Items.Add(toolTipItem9);

            bciEditCableDataOnAssignment.SuperTip = superToolTip9;
            bciEditCableDataOnAssignment.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(bciEditCableDataOnAssignment_CheckedChanged);
            // 
            // bciEditSysNameDataOnAssignment
            // 
            bciEditSysNameDataOnAssignment.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            bciEditSysNameDataOnAssignment.Caption = "Edit Data on Assignment ";
            bciEditSysNameDataOnAssignment.CategoryGuid = new System.Guid("8bb4c4a3-7743-4a41-8b9f-6478f678d7ab");
            bciEditSysNameDataOnAssignment.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            bciEditSysNameDataOnAssignment.Id = 256;
            bciEditSysNameDataOnAssignment.Name = "bciEditSysNameDataOnAssignment";

            toolTipTitleItem12.Text = "Edit Blocks Data";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = @"Selecting this option will allow you to edit block information on assignment. Once system sockets are stickers with system names, the command will detect if there is existing information, and prompt you to configure your selection.";

            superToolTip10.Items.Add(toolTipTitleItem12);
            superToolTip10.Items.Add(toolTipItem10);

            bciEditSysNameDataOnAssignment.SuperTip = superToolTip10;
            bciEditSysNameDataOnAssignment.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(bciEditSysNameDataOnAssignment_CheckedChanged);
            // 
            // bbAddMultiCoreCable
            // 
            bbAddMultiCoreCable.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            bbAddMultiCoreCable.Caption = "Add New Multi-Core Cable";
        }
    }
}
