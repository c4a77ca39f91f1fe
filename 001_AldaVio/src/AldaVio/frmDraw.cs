/*
 * Configures this form's menus and bar items, setting captions, icons and tooltips, and wires each
 * command to its click handler.
 */
namespace AldaVio
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Runtime.CompilerServices;
  using DevExpress.Utils;
  using DevExpress.XtraBars;
  using DevExpress.XtraBars.Ribbon;
  using AldaVio.Interfaces;

  public partial class frmDraw : RibbonForm, INotifyJumpsChanged, IGlobalDrawingSettingsChanged, IHasDrawingItem, IIsDirtySaveAndClose
  {
    /// <summary>
    /// Only sets properties on bar item fields and never creates them, so those fields must already
    /// exist when this runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponentPart2()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDraw));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
      // 
      // bbPurge
      // 
      this.bbPurge.Id = 202;
      this.bbPurge.Name = "bbPurge";
      this.bbPurge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPurge_ItemClick);
      // 
      // mnuFormat
      // 
      this.mnuFormat.Caption = "View";
      this.mnuFormat.Id = 1;
      this.mnuFormat.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.bbLayers),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbLayouts),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbPointStyles),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbTextStyles),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbDimStyles),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbBoundaries)});
      this.mnuFormat.MergeOrder = 4;
      this.mnuFormat.Name = "mnuFormat";
      // 
      // bbLayers
      // 
      this.bbLayers.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbLayers.Caption = "Layers";
      this.bbLayers.CategoryGuid = new System.Guid("bded517d-e2ff-491b-b9ee-3ecb35c6c144");
      this.bbLayers.Glyph = global::AldaVio.Properties.Resources.Layers_16;
      this.bbLayers.Id = 4;
      this.bbLayers.Name = "bbLayers";
      this.bbLayers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
      // 
      // bbLayouts
      // 
      this.bbLayouts.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbLayouts.Caption = "Control Layouts";
      this.bbLayouts.CategoryGuid = new System.Guid("b1845240-4d16-4454-8ea3-45e02c030916");
      this.bbLayouts.Glyph = global::AldaVio.Properties.Resources.show_16x16;
      this.bbLayouts.Id = 5;
      this.bbLayouts.ImageIndex = 179;
      this.bbLayouts.Name = "bbLayouts";
      this.bbLayouts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
      // 
      // bbPointStyles
      // 
      this.bbPointStyles.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbPointStyles.Caption = "Point Styles ...";
      this.bbPointStyles.CategoryGuid = new System.Guid("ef5668da-b549-4126-bf0e-2f2c965e27bb");
      this.bbPointStyles.Glyph = global::AldaVio.Properties.Resources.point_style_16;
      this.bbPointStyles.Id = 6;
      this.bbPointStyles.Name = "bbPointStyles";
      this.bbPointStyles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPointStyles_ItemClick);
      // 
      // bbTextStyles
      // 
      this.bbTextStyles.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbTextStyles.Caption = "Text Styles ...";
      this.bbTextStyles.CategoryGuid = new System.Guid("6ccd4c40-18b2-4441-8e2c-77eafc3e9a78");
      this.bbTextStyles.Glyph = global::AldaVio.Properties.Resources.highlight_16x16;
      this.bbTextStyles.Id = 174;
      this.bbTextStyles.Name = "bbTextStyles";
      this.bbTextStyles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbTextStyles_ItemClick);
      // 
      // bbDimStyles
      // 
      this.bbDimStyles.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbDimStyles.Caption = "Dimension Styles ...";
      this.bbDimStyles.CategoryGuid = new System.Guid("7d858053-43a0-4c54-a0d5-325fb50cba53");
      this.bbDimStyles.Glyph = global::AldaVio.Properties.Resources.dimstyles16;
      this.bbDimStyles.Id = 176;
      this.bbDimStyles.Name = "bbDimStyles";
      this.bbDimStyles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDimStyles_ItemClick);
      // 
      // bbBoundaries
      // 
      this.bbBoundaries.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.bbBoundaries.Caption = "Model Space Boundaries ...";
      this.bbBoundaries.CategoryGuid = new System.Guid("8594d2d7-1a13-42b2-9423-3d57f7a99983");
      this.bbBoundaries.Glyph = global::AldaVio.Properties.Resources.Model_Space_Boundaries_16;
      this.bbBoundaries.Id = 175;
      this.bbBoundaries.ImageIndex = 121;
      this.bbBoundaries.Name = "bbBoundaries";
      this.bbBoundaries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbBoundaries_ItemClick);
      // 
      // mnuView
      // 
      this.mnuView.Caption = "&View";
      this.mnuView.Id = 3;
      this.mnuView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.bbPan, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbZI),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbZO),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbZW, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbZE),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbZA),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbZP),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbZS),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbRegen, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbNewVP, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbiViewportFromPolygon),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbActVP),
        new DevExpress.XtraBars.LinkPersistInfo(this.siInfo, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbLiteToolbars, true)});
      this.mnuView.MergeOrder = 1;
      this.mnuView.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
      this.mnuView.Name = "mnuView";
      this.mnuView.ShowMenuCaption = true;
      // 
      // bbPan
      // 
      this.bbPan.Caption = "Pan";
      this.bbPan.CategoryGuid = new System.Guid("6335D891-EE4C-4AA9-ADC4-2422B2434EB1");
      this.bbPan.Glyph = global::AldaVio.Properties.Resources.Pan_Hand_32_Thick;
      this.bbPan.Id = 30;
      this.bbPan.ImageIndex = 213;
      this.bbPan.LargeGlyph = global::AldaVio.Properties.Resources.Pan_Hand_32_Thick;
      this.bbPan.Name = "bbPan";
      toolTipTitleItem1.Text = "Control Pan";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "Move the drawing view according to a base point and a second point.";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.bbPan.SuperTip = superToolTip1;
      this.bbPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPan_ItemClick);
      // 
      // bbZI
      // 
      this.bbZI.Caption = "Zoom In";
      this.bbZI.CategoryGuid = new System.Guid("9B1B678A-9155-410E-91B8-888A931B33F8");
      this.bbZI.Glyph = ((System.Drawing.Image)(resources.GetObject("AldaVio.Properties.Resources.Zoom_In_16_solid.png")));
      this.bbZI.Id = 31;
      this.bbZI.ImageIndex = 207;
      this.bbZI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("AldaVio.Properties.Resources.Zoom_In_32.png")));
      this.bbZI.Name = "bbZI";
      toolTipTitleItem2.Text = "Control Zoom";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "Zooms into your drawing file by 50%.";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.bbZI.SuperTip = superToolTip2;
      this.bbZI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZI_ItemClick);
      // 
      // bbZO
      // 
      this.bbZO.Caption = "Zoom Out";
      this.bbZO.CategoryGuid = new System.Guid("cd8e23b2-551e-420b-880d-bc179ce6b8c7");
      this.bbZO.Glyph = ((System.Drawing.Image)(resources.GetObject("AldaVio.Properties.Resources.Zoom_Out_16_solid.png")));
      this.bbZO.Id = 32;
      this.bbZO.ImageIndex = 210;
      this.bbZO.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("AldaVio.Properties.Resources.Zoom_Out_32.png")));
      this.bbZO.Name = "bbZO";
      toolTipTitleItem3.Text = "Control Zoom";
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "Zooms away from your drawing file by 50%.";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      this.bbZO.SuperTip = superToolTip3;
      this.bbZO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZO_ItemClick);
      // 
      // bbZW
      // 
      this.bbZW.Caption = "Zoom Window";
      this.bbZW.CategoryGuid = new System.Guid("3082b269-3e88-48f2-8296-ebdaa877b75b");
      this.bbZW.Glyph = global::AldaVio.Properties.Resources.Zooming_Window_16;
      this.bbZW.Id = 86;
      this.bbZW.ImageIndex = 214;
      this.bbZW.Name = "bbZW";
      toolTipTitleItem4.Text = "Control Zoom";
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "Zooms into the selected portion of the screen.";
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      this.bbZW.SuperTip = superToolTip4;
      this.bbZW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZW_ItemClick);
      // 
      // bbZE
      // 
      this.bbZE.Caption = "Zoom Extents";
      this.bbZE.CategoryGuid = new System.Guid("353cb7d3-5ddf-44fe-a4a6-00f7276e79d3");
      this.bbZE.Glyph = global::AldaVio.Properties.Resources.Zoom_Extents_solid_16;
      this.bbZE.Id = 33;
      this.bbZE.ImageIndex = 215;
      this.bbZE.LargeGlyph = global::AldaVio.Properties.Resources.Zoom_Extents_solid_32_;
      this.bbZE.Name = "bbZE";
      toolTipTitleItem5.Text = "Control Zoom";
      toolTipItem5.LeftIndent = 6;
      toolTipItem5.Text = "Zooms into all geometry displayed on screen.";
      superToolTip5.Items.Add(toolTipTitleItem5);
      superToolTip5.Items.Add(toolTipItem5);
      this.bbZE.SuperTip = superToolTip5;
      this.bbZE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZE_ItemClick);
      // 
      // bbZA
      // 
      this.bbZA.Caption = "Zoom All";
      this.bbZA.CategoryGuid = new System.Guid("13a30dfd-702b-4ab8-bfb0-95a1423fbe3f");
      this.bbZA.Glyph = global::AldaVio.Properties.Resources.Zoom_All_16_solid;
      this.bbZA.Id = 34;
      this.bbZA.ImageIndex = 216;
      this.bbZA.Name = "bbZA";
      toolTipTitleItem6.Text = "Control Zoom";
      toolTipItem6.LeftIndent = 6;
      toolTipItem6.Text = "Zooms into all geometry in your drawing. Zoom All displays up to the specified limits on the drawing screen.";
      superToolTip6.Items.Add(toolTipTitleItem6);
      superToolTip6.Items.Add(toolTipItem6);
      this.bbZA.SuperTip = superToolTip6;
      this.bbZA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZA_ItemClick);
      // 
      // bbZP
      // 
      this.bbZP.Caption = "Zoom Previous";
      this.bbZP.CategoryGuid = new System.Guid("7fab7cfe-5896-4df9-b67e-abdfbbaa104f");
      this.bbZP.Glyph = global::AldaVio.Properties.Resources.Zoom_Return_16_Solid;
      this.bbZP.Id = 35;
      this.bbZP.ImageIndex = 212;
      this.bbZP.Name = "bbZP";
      toolTipTitleItem7.Text = "Control Zoom";
      toolTipItem7.LeftIndent = 6;
      toolTipItem7.Text = "Returns to the previous zoomed layout.";
      superToolTip7.Items.Add(toolTipTitleItem7);
      superToolTip7.Items.Add(toolTipItem7);
      this.bbZP.SuperTip = superToolTip7;
      this.bbZP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZP_ItemClick);
      // 
      // bbZS
      // 
      this.bbZS.Caption = "Zoom Scale";
      this.bbZS.CategoryGuid = new System.Guid("30228fe8-cf90-418b-a5c8-9f6df4f6c121");
      this.bbZS.Glyph = global::AldaVio.Properties.Resources.Zoom_Scale_16_solid;
      this.bbZS.Id = 36;
      this.bbZS.ImageIndex = 211;
      this.bbZS.Name = "bbZS";
      toolTipTitleItem8.Text = "Control Zoom";
      toolTipItem8.LeftIndent = 6;
      toolTipItem8.Text = "Zooms into your drawing according to a specified scale factor based on the current layout.";
      toolTipTitleItem9.LeftIndent = 6;
      toolTipTitleItem9.Text = "Precede the scale factor with nX to scale by a factor multiplied with the size of the current drawing (layout).\r\n\r\nPrecede the scale factor with nXP to scale by a factor multiplied with the size of paper space.\r\n\r\nEntering .125X sets a scale of 125% of the original size of the current drawing.\r\nEntering 2X sets a scale of twice the original size.\r\nEntering .5XP sets a scale of 50% of the original paper space in the current drawing.";
      superToolTip8.Items.Add(toolTipTitleItem8);
      superToolTip8.Items.Add(toolTipItem8);
      superToolTip8.Items.Add(toolTipSeparatorItem1);
      superToolTip8.Items.Add(toolTipTitleItem9);
      this.bbZS.SuperTip = superToolTip8;
      this.bbZS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZS_ItemClick);
      // 
      // bbRegen
      // 
      this.bbRegen.Caption = "Regenerate";
      this.bbRegen.CategoryGuid = new System.Guid("a5fb7671-8761-4106-8982-472e528a5ea1");
      this.bbRegen.Id = 173;
      this.bbRegen.Name = "bbRegen";
      this.bbRegen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbRegen_ItemClick);
      // 
      // bbNewVP
      // 
      this.bbNewVP.Caption = "Create New Viewport";
      this.bbNewVP.CategoryGuid = new System.Guid("f32c6d37-af19-4ed4-864f-26b8ae043faf");
      this.bbNewVP.Glyph = global::AldaVio.Properties.Resources.NewViewport16;
      this.bbNewVP.Id = 37;
      this.bbNewVP.ImageIndex = 217;
      this.bbNewVP.Name = "bbNewVP";
      toolTipTitleItem10.Text = "New Viewport (Editor)";
      toolTipItem9.LeftIndent = 6;
      toolTipItem9.Text = "Lets you create a new viewport with the layout.";
      toolTipTitleItem11.LeftIndent = 6;
      toolTipTitleItem11.Text = "vpCustom dialog command aka editor is most powerful version of adding viewports. In this editor, you can set any layer, show and set display lock, scale order, limit order and finally shade of added viewport.";
      superToolTip9.Items.Add(toolTipTitleItem10);
      superToolTip9.Items.Add(toolTipItem9);
      superToolTip9.Items.Add(toolTipSeparatorItem2);
      superToolTip9.Items.Add(toolTipTitleItem11);
      this.bbNewVP.SuperTip = superToolTip9;
      this.bbNewVP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNewVP_ItemClick);
      // 
      // bbiViewportFromPolygon
      // 
      this.bbiViewportFromPolygon.Caption = "Create New Viewport from Polygon";
      this.bbiViewportFromPolygon.Glyph = global::AldaVio.Properties.Resources.NewViewportFromPolygon16;
      this.bbiViewportFromPolygon.Id = 208;
      this.bbiViewportFromPolygon.Name = "bbiViewportFromPolygon";
      toolTipTitleItem12.Text = "Create New Viewport from Polygon (Quick)";
      toolTipItem10.LeftIndent = 6;
      toolTipItem10.Text = "Lets you create a new viewport with the layout from polygon directly without any dialog. Just click to begin viewport creating.";
      superToolTip10.Items.Add(toolTipTitleItem12);
      superToolTip10.Items.Add(toolTipItem10);
      this.bbiViewportFromPolygon.SuperTip = superToolTip10;
      this.bbiViewportFromPolygon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewportFromPolygon_ItemClick);
      // 
      // bbActVP
      // 
      this.bbActVP.Caption = "Activate Viewport";
      this.bbActVP.CategoryGuid = new System.Guid("28369cf9-a78f-4eac-b2a8-44c4d0c80b1f");
      this.bbActVP.Glyph = global::AldaVio.Properties.Resources.ActivateViewport16;
      this.bbActVP.Id = 38;
      this.bbActVP.ImageIndex = 218;
      this.bbActVP.Name = "bbActVP";
      toolTipTitleItem13.Text = "Activate Viewport (Command Wise) ";
      toolTipItem11.LeftIndent = 6;
      toolTipItem11.Text = "Changes the current viewport(show and lock canvas) at a layout if you have active at least two viewports.\r\n\r\nWill use the dialog to see available viewport list to select one.";
      toolTipTitleItem14.LeftIndent = 6;
      toolTipTitleItem14.Text = "vpPickActivate command wise for activating other viewports if exists at a layout. This command does not offer anything as dialog. Just run the command and then press tab button on the keyboard to find other viewports. And pick is at places that you want at the drawing.";
      superToolTip11.Items.Add(toolTipTitleItem13);
      superToolTip11.Items.Add(toolTipItem11);
      superToolTip11.Items.Add(toolTipSeparatorItem3);
      superToolTip11.Items.Add(toolTipTitleItem14);
      this.bbActVP.SuperTip = superToolTip11;
      this.bbActVP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbActVP_ItemClick);
      // 
      // siInfo
      // 
      this.siInfo.Caption = "Info";
      this.siInfo.CategoryGuid = new System.Guid("dfdfd3fb-91d9-4fa7-bc91-801b91232486");
      this.siInfo.Id = 150;
      this.siInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.bbDist),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbArea),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbID)});
      this.siInfo.Name = "siInfo";
      // 
      // bbDist
      // 
      this.bbDist.Caption = "Measure Distance";
      this.bbDist.CategoryGuid = new System.Guid("f758838d-d5b3-4d40-8585-2e9f7df0a54e");
      this.bbDist.Glyph = global::AldaVio.Properties.Resources.Measuring_Tape16;
      this.bbDist.Id = 151;
      this.bbDist.Name = "bbDist";
      this.bbDist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDist_ItemClick);
      // 
      // bbArea
      // 
      this.bbArea.Caption = "Measure Area";
      this.bbArea.CategoryGuid = new System.Guid("e2ec4c05-d1df-41b9-a84d-d8b0e177dde8");
      this.bbArea.Id = 152;
      this.bbArea.Name = "bbArea";
      this.bbArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbArea_ItemClick);
      // 
      // bbID
      // 
      this.bbID.Caption = "Identify";
      this.bbID.CategoryGuid = new System.Guid("8cacf43d-f768-42b2-a396-43249cdf0334");
      this.bbID.Id = 153;
      this.bbID.Name = "bbID";
      this.bbID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbID_ItemClick);
      // 
      // bbLiteToolbars
      // 
      this.bbLiteToolbars.Caption = "Lite ToolBars...";
      this.bbLiteToolbars.CategoryGuid = new System.Guid("148cbf35-be67-4fdb-ab97-7e664309e76c");
      this.bbLiteToolbars.Id = 172;
      this.bbLiteToolbars.Name = "bbLiteToolbars";
      this.bbLiteToolbars.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // mnuCadTools
      // 
      this.mnuCadTools.Caption = "&Draw";
      this.mnuCadTools.Id = 8;
      this.mnuCadTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.siBlocks),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbLine),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbPolyline),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbCircle),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbPoint),
        new DevExpress.XtraBars.LinkPersistInfo(this.siArc),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbRect),
        new DevExpress.XtraBars.LinkPersistInfo(this.siText),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbImage),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbRay),
        new DevExpress.XtraBars.LinkPersistInfo(this.siDimension)});
      this.mnuCadTools.Name = "mnuCadTools";
      // 
      // siBlocks
      // 
      this.siBlocks.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.siBlocks.Caption = "Blocks";
      this.siBlocks.CategoryGuid = new System.Guid("c4177dc1-d046-4de1-99d9-a14a0c8794ee");
      this.siBlocks.Glyph = global::AldaVio.Properties.Resources.makeblock_16x16x24b;
      this.siBlocks.Id = 124;
      this.siBlocks.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.bbInsert),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbAtrribDef, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbNewBlock),
        new DevExpress.XtraBars.LinkPersistInfo(this.siModifyBlocks),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbWriteBlock),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbEditAttributes),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbXrefManager, true)});
      this.siBlocks.Name = "siBlocks";
      // 
      // bbInsert
      // 
      this.bbInsert.Caption = "Insert Block";
      this.bbInsert.CategoryGuid = new System.Guid("ad1054f3-2704-4a7b-9cc6-891a2a3b38b6");
      this.bbInsert.Glyph = global::AldaVio.Properties.Resources.InsertBlock16;
      this.bbInsert.Id = 125;
      this.bbInsert.Name = "bbInsert";
      this.bbInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbInsert_ItemClick);
      // 
      // bbAtrribDef
      // 
      this.bbAtrribDef.Caption = "Block Attributes";
      this.bbAtrribDef.CategoryGuid = new System.Guid("9F1436AA-A774-4BF2-8019-0F195E5A0E07");
      this.bbAtrribDef.Glyph = global::AldaVio.Properties.Resources.NewAttributes16;
      this.bbAtrribDef.Id = 127;
      this.bbAtrribDef.Name = "bbAtrribDef";
      this.bbAtrribDef.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbAtrribDef_ItemClick);
      // 
      // bbNewBlock
      // 
      this.bbNewBlock.Caption = "Make Block";
      this.bbNewBlock.CategoryGuid = new System.Guid("83698967-1159-40F6-B5F7-E6C4826BC072");
      this.bbNewBlock.Glyph = global::AldaVio.Properties.Resources.MakeBlock16;
      this.bbNewBlock.Id = 128;
      this.bbNewBlock.Name = "bbNewBlock";
      this.bbNewBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNewBlock_ItemClick);
      // 
      // siModifyBlocks
      // 
      this.siModifyBlocks.Caption = "Modify Blocks";
      this.siModifyBlocks.Id = 220;
      this.siModifyBlocks.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.bbAddEntitiesToBlock),
        new DevExpress.XtraBars.LinkPersistInfo(this.bbRemoveEntitiesFromBlock)});
      this.siModifyBlocks.Name = "siModifyBlocks";
      this.siModifyBlocks.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // bbAddEntitiesToBlock
      // 
      this.bbAddEntitiesToBlock.Caption = "Add Entities";
      this.bbAddEntitiesToBlock.Id = 221;
      this.bbAddEntitiesToBlock.Name = "bbAddEntitiesToBlock";
      this.bbAddEntitiesToBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbAddEntitiesToBlock_ItemClick);
      // 
      // bbRemoveEntitiesFromBlock
      // 
      this.bbRemoveEntitiesFromBlock.Caption = "Remove Entities";
      this.bbRemoveEntitiesFromBlock.Id = 222;
      this.bbRemoveEntitiesFromBlock.Name = "bbRemoveEntitiesFromBlock";
      this.bbRemoveEntitiesFromBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbRemoveEntitiesFromBlock_ItemClick);
      // 
      // bbWriteBlock
      // 
      this.bbWriteBlock.Caption = "Block to File";
      this.bbWriteBlock.CategoryGuid = new System.Guid("8CB8A6A7-94E1-40DB-8980-1A2929703CCB");
      this.bbWriteBlock.Glyph = global::AldaVio.Properties.Resources.WriteBlock16;
      this.bbWriteBlock.Id = 126;
      this.bbWriteBlock.Name = "bbWriteBlock";
      this.bbWriteBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWriteBlock_ItemClick);
      // 
      // bbEditAttributes
      // 
      this.bbEditAttributes.Caption = "Edit Block Attributes";
      this.bbEditAttributes.CategoryGuid = new System.Guid("7770EA9C-F4EC-4C0D-9A1A-8DE92E81358E");
      this.bbEditAttributes.Glyph = global::AldaVio.Properties.Resources.EditAttributes16;
      this.bbEditAttributes.Id = 130;
      this.bbEditAttributes.Name = "bbEditAttributes";
      this.bbEditAttributes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbEditAttributes_ItemClick);
      // 
      // bbXrefManager
      // 
      this.bbXrefManager.Caption = "Xref Manager";
      this.bbXrefManager.CategoryGuid = new System.Guid("a3d3186e-a7c3-49e9-af64-33924cb6638b");
      this.bbXrefManager.Glyph = global::AldaVio.Properties.Resources.xref16;
      this.bbXrefManager.Id = 129;
      this.bbXrefManager.Name = "bbXrefManager";
      this.bbXrefManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbXrefManager_ItemClick);
      // 
      // bbLine
      // 
      this.bbLine.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbLine.Caption = "Line";
      this.bbLine.CategoryGuid = new System.Guid("AFC67FDC-D923-4443-B7A9-0E141784DFED");
      this.bbLine.Id = 121;
      this.bbLine.ImageIndex = 242;
      this.bbLine.Name = "bbLine";
      toolTipTitleItem15.Text = "Drawing Line (Standard)";
      toolTipItem12.LeftIndent = 6;
      toolTipItem12.Text = "Creates a straight line segment. You specify the starting point and endpoint, and you can continue specifying points to create more line segments. Lines can also be created with the -vdLine command.";
      toolTipTitleItem16.LeftIndent = 6;
      toolTipTitleItem16.Text = "vdLine is one of the basic and all static applications developer use when creating new vectorised advanced drawing features. Just like the ms autocad tool, it also gets more familiar with each different combination. It asks the from a point for the starting point, asks the second to point for the ending point. But optionally these are not asked. If the static application developer wants, he or she can chage the from point to automatic option and call the members which are the place of the mouse cursor at the drawing model space.\r\n\r\nMore of notes:\r\n\r\nvdLine is one of eight important members types of the drawing development. And other 7 members are vdPolyline, vdPoint, vdRectangle, vdCircle, vdArc, vdText, vdLabel and vdImage.\r\n\r\nTo learn 8 different types created members at the C# .Net programming language, only one programming language can be sufficent for 8 months but 8 months for 8 static members is something normal since other types of the static developments needs 15 months each. It only depends on the mathematical trigonomic and problem solving skills on the languages you choose.";
      superToolTip12.Items.Add(toolTipTitleItem15);
      superToolTip12.Items.Add(toolTipItem12);
      superToolTip12.Items.Add(toolTipSeparatorItem4);
      superToolTip12.Items.Add(toolTipTitleItem16);
      this.bbLine.SuperTip = superToolTip12;
      this.bbLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbLine_ItemClick);
      // 
      // bbPolyline
      // 
      this.bbPolyline.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbPolyline.Caption = "Polyline";
      this.bbPolyline.CategoryGuid = new System.Guid("10EFA5CC-AC17-476b-A6FE-060BA26ACFAE");
      this.bbPolyline.Id = 122;
      this.bbPolyline.ImageIndex = 134;
      this.bbPolyline.Name = "bbPolyline";
      toolTipTitleItem17.Text = "Drawing Polyline (Standard)";
      toolTipItem13.LeftIndent = 6;
      toolTipItem13.Text = "p11 and p12 Needed For both Start and End Width at vdPolyline Method (#Temporary) Next of ControlV1";
      toolTipTitleItem18.LeftIndent = 6;
      toolTipTitleItem18.Text = "vdPolyline is one of eight basic and all static application developers will use when creating new vectorised advanced drawing features. The member has x-plus and y-plus coordinates points in order to make a new 2D line. Usually, polylines are 2D lines that are more advanced than just lines and have a variable of x and y coordinates points into them so as to keep track of and form new 2D lines.";
      superToolTip13.Items.Add(toolTipTitleItem17);
      superToolTip13.Items.Add(toolTipItem13);
      superToolTip13.Items.Add(toolTipSeparatorItem5);
      superToolTip13.Items.Add(toolTipTitleItem18);
      this.bbPolyline.SuperTip = superToolTip13;
      this.bbPolyline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPolyline_ItemClick);
      // 
      // bbCircle
      // 
      this.bbCircle.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.bbCircle.Caption = "Circle";
      this.bbCircle.CategoryGuid = new System.Guid("99489279-B024-4689-95CE-BA849E3858FE");
      this.bbCircle.Glyph = global::AldaVio.Properties.Resources.circ16;
      this.bbCircle.Id = 123;
      this.bbCircle.ImageIndex = 79;
      this.bbCircle.Name = "bbCircle";
      toolTipTitleItem19.Text = "Drawing Circle (Solid or Blue Cursor)";
      toolTipItem14.LeftIndent = 6;
      toolTipItem14.Text = "To create a circle, first enter a, and choose two points that define the circle's center and radius. Circles can also be created with the -vdCircle command.";
      toolTipTitleItem20.LeftIndent = 6;
      toolTipTitleItem20.Text = "vdCircle is one of eight basic and all static applications developers will use when creating new vectorised advanced drawing features. Much like the vdLine type does, vdCircle has one to one created basis entity at the drawing model space at the draw2D selected layer.\r\n\r\nAsks from the indexed variable of controlV1 to be set as radius main center point. If user does not say it otherwise, it uses center coordinates as mouse press place x-plus and y-plus coordinates values.";
      superToolTip14.Items.Add(toolTipTitleItem19);
      superToolTip14.Items.Add(toolTipItem14);
      superToolTip14.Items.Add(toolTipSeparatorItem6);
      superToolTip14.Items.Add(toolTipTitleItem20);
      this.bbCircle.SuperTip = superToolTip14;
      this.bbCircle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbCircle_ItemClick);
      // 
      // bbPoint
      // 
      this.bbPoint.Caption = "Point";
      this.bbPoint.CategoryGuid = new System.Guid("A8575BA0-3678-4242-97EB-C71B3BCEDB09");
      this.bbPoint.Id = 131;
      this.bbPoint.Name = "bbPoint";
      toolTipTitleItem21.Text = "Drawing Point (Solid X in Blue Color at Ctrl+Z/Undo)";
      toolTipItem15.LeftIndent = 6;
      toolTipItem15.Text = "Lets you create one or more points on the screen. The default appearance of points is a dot, but you can choose from several other options.";
      toolTipTitleItem22.LeftIndent = 6;
      toolTipTitleItem22.Text = "vdPoint is one of eight basic and all static Ac2d applications will use when creating new advanced drawing features. The member has x-plus and y-plus coordinates points in order to make a new 2D point. And this constant static point class has been created as usefull point3d method server against to trigonometric math problems. vdPoints can be used for trigonomic angle calculation as lineSpot usually in order to form new 2D lines.";
      superToolTip15.Items.Add(toolTipTitleItem21);
      superToolTip15.Items.Add(toolTipItem15);
      superToolTip15.Items.Add(toolTipSeparatorItem7);
      superToolTip15.Items.Add(toolTipTitleItem22);
      this.bbPoint.SuperTip = superToolTip15;
      this.bbPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPoint_ItemClick);
      // 
      // siArc
      // 
      this.siArc.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.siArc.Caption = "Arc";
      this.siArc.CategoryGuid = new System.Guid("38d4ed41-6089-4e4f-8967-eb9bf28d2322");
      this.siArc.Id = 132;
      this.siArc.ImageIndex = 69;
    }
  }
}
