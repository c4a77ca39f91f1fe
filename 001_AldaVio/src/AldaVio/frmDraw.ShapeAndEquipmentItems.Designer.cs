namespace AldaVio
{
    using EncryptedStrings;
    using AldaVio.Interfaces;

    public partial class frmDraw : DevExpress.XtraBars.Ribbon.RibbonForm, INotifyJumpsChanged, AldaVio.Interfaces.IGlobalDrawingSettingsChanged, IHasDrawingItem, AldaVio.Interfaces.IIsDirtySaveAndClose
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AldaVio.frmDraw));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();

            this.siArc.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbArc2Pt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbEllipse)});
            // 
            // siArc
            // 
            this.siArc.Name = "siArc";
            toolTipTitleItem1.Text = StringStore.Get(238712);
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.siArc.SuperTip = superToolTip1;
            // 
            // bbArc2Pt
            // 
            this.bbArc2Pt.Caption = StringStore.Get(238724);
            this.bbArc2Pt.CategoryGuid = new System.Guid(StringStore.Get(238754));
            this.bbArc2Pt.Id = 133;
            this.bbArc2Pt.ImageIndex = 69;
            this.bbArc2Pt.Name = "bbArc2Pt";
            toolTipTitleItem2.Text = StringStore.Get(238850);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = StringStore.Get(238870);
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = StringStore.Get(238946);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem1);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.bbArc2Pt.SuperTip = superToolTip2;
            this.bbArc2Pt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbArc2Pt_ItemClick);
            // 
            // bbEllipse
            // 
            this.bbEllipse.Caption = StringStore.Get(239130);
            this.bbEllipse.CategoryGuid = new System.Guid(StringStore.Get(239150));
            this.bbEllipse.Glyph = AldaVio.Properties.Resources.ellipse16;
            this.bbEllipse.Id = 135;
            this.bbEllipse.ImageIndex = 93;
            this.bbEllipse.Name = "bbEllipse";
            toolTipTitleItem4.Text = StringStore.Get(239248);
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = StringStore.Get(239276);
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = StringStore.Get(239342);
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem2);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.bbEllipse.SuperTip = superToolTip3;
            this.bbEllipse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbEllipse_ItemClick);
            // 
            // bbRect
            // 
            this.bbRect.Caption = StringStore.Get(239526);
            this.bbRect.CategoryGuid = new System.Guid(StringStore.Get(239548));
            this.bbRect.Id = 136;
            this.bbRect.ImageIndex = 243;
            this.bbRect.Name = "bbRect";
            toolTipTitleItem6.Text = StringStore.Get(239640);
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = StringStore.Get(239672);
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = StringStore.Get(239800);
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem3);
            superToolTip4.Items.Add(toolTipSeparatorItem3);
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.bbRect.SuperTip = superToolTip4;
            this.bbRect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbRect_ItemClick);
            // 
            // siText
            // 
            this.siText.Caption = StringStore.Get(239984);
            this.siText.CategoryGuid = new System.Guid(StringStore.Get(239996));
            this.siText.Id = 137;
            this.siText.ImageIndex = 245;
            this.siText.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSingleLineText),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbMText)});
            this.siText.Name = "siText";
            toolTipTitleItem8.Text = StringStore.Get(240088);
            superToolTip5.Items.Add(toolTipTitleItem8);
            this.siText.SuperTip = superToolTip5;
            // 
            // bbSingleLineText
            // 
            this.bbSingleLineText.Caption = StringStore.Get(240100);
            this.bbSingleLineText.CategoryGuid = new System.Guid(StringStore.Get(240140));
            this.bbSingleLineText.Id = 138;
            this.bbSingleLineText.ImageIndex = 245;
            this.bbSingleLineText.Name = "bbSingleLineText";
            toolTipTitleItem9.Text = StringStore.Get(240252);
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = StringStore.Get(240274);
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = StringStore.Get(240362);
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipItem4);
            superToolTip6.Items.Add(toolTipSeparatorItem4);
            superToolTip6.Items.Add(toolTipTitleItem10);
            this.bbSingleLineText.SuperTip = superToolTip6;
            this.bbSingleLineText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSingleLineText_ItemClick);
            // 
            // bbMText
            // 
            this.bbMText.Caption = StringStore.Get(240546);
            this.bbMText.CategoryGuid = new System.Guid(StringStore.Get(240594));
            this.bbMText.Id = 139;
            this.bbMText.ImageIndex = 246;
            this.bbMText.Name = "bbMText";
            toolTipTitleItem11.Text = StringStore.Get(240688);
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = StringStore.Get(240736);
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = StringStore.Get(240828);
            superToolTip7.Items.Add(toolTipTitleItem11);
            superToolTip7.Items.Add(toolTipItem5);
            superToolTip7.Items.Add(toolTipSeparatorItem5);
            superToolTip7.Items.Add(toolTipTitleItem12);
            this.bbMText.SuperTip = superToolTip7;
            this.bbMText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbMText_ItemClick);
            // 
            // bbImage
            // 
            this.bbImage.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbImage.Caption = StringStore.Get(241012);
            this.bbImage.CategoryGuid = new System.Guid(StringStore.Get(241038));
            this.bbImage.Glyph = ((System.Drawing.Image)(resources.GetObject(StringStore.Get(241114))));
            this.bbImage.Id = 140;
            this.bbImage.ImageIndex = 244;
            this.bbImage.Name = "bbImage";
            toolTipTitleItem13.Text = StringStore.Get(241162);
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = StringStore.Get(241198);
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = StringStore.Get(241272);
            superToolTip8.Items.Add(toolTipTitleItem13);
            superToolTip8.Items.Add(toolTipItem6);
            superToolTip8.Items.Add(toolTipSeparatorItem6);
            superToolTip8.Items.Add(toolTipTitleItem14);
            this.bbImage.SuperTip = superToolTip8;
            this.bbImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbImage_ItemClick);
            // 
            // bbRay
            // 
            this.bbRay.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbRay.Caption = StringStore.Get(241534);
            this.bbRay.CategoryGuid = new System.Guid(StringStore.Get(241570));
            this.bbRay.Id = 142;
            this.bbRay.ImageIndex = 254;
            this.bbRay.Name = "bbRay";
            toolTipTitleItem15.Text = StringStore.Get(241660);
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = StringStore.Get(241706);
            superToolTip9.Items.Add(toolTipTitleItem15);
            superToolTip9.Items.Add(toolTipItem7);
            this.bbRay.SuperTip = superToolTip9;
            this.bbRay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbRay_ItemClick);
            // 
            // siDimension
            // 
            this.siDimension.Caption = StringStore.Get(241950);
            this.siDimension.CategoryGuid = new System.Guid(StringStore.Get(241972));
            this.siDimension.Id = 143;
            this.siDimension.ImageIndex = 255;
            this.siDimension.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDimHor),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDimVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDimAllign),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDimRad),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDimDiam),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDimAngle),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbLeader)});
            this.siDimension.Name = "siDimension";
            this.siDimension.ShowMenuCaption = true;
            // 
            // bbDimHor
            // 
            this.bbDimHor.Caption = StringStore.Get(242074);
            this.bbDimHor.CategoryGuid = new System.Guid(StringStore.Get(242098));
            this.bbDimHor.Id = 144;
            this.bbDimHor.ImageIndex = 86;
            this.bbDimHor.Name = "bbDimHor";
            toolTipTitleItem16.Text = StringStore.Get(242194);
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = StringStore.Get(242248);
            toolTipTitleItem17.LeftIndent = 6;
            toolTipTitleItem17.Text = StringStore.Get(242418);
            superToolTip10.Items.Add(toolTipTitleItem16);
            superToolTip10.Items.Add(toolTipItem8);
            superToolTip10.Items.Add(toolTipSeparatorItem7);
            superToolTip10.Items.Add(toolTipTitleItem17);
            this.bbDimHor.SuperTip = superToolTip10;
            this.bbDimHor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDimHor_ItemClick);
            // 
            // bbDimVer
            // 
            this.bbDimVer.Caption = StringStore.Get(242664);
            this.bbDimVer.CategoryGuid = new System.Guid(StringStore.Get(242684));
            this.bbDimVer.Id = 145;
            this.bbDimVer.ImageIndex = 89;
            this.bbDimVer.Name = "bbDimVer";
            toolTipTitleItem18.Text = StringStore.Get(242780);
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = StringStore.Get(242830);
            toolTipTitleItem19.LeftIndent = 6;
            toolTipTitleItem19.Text = StringStore.Get(243056);
            superToolTip11.Items.Add(toolTipTitleItem18);
            superToolTip11.Items.Add(toolTipItem9);
            superToolTip11.Items.Add(toolTipSeparatorItem8);
            superToolTip11.Items.Add(toolTipTitleItem19);
            this.bbDimVer.SuperTip = superToolTip11;
            this.bbDimVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDimVer_ItemClick);
            // 
            // bbDimAllign
            // 
            this.bbDimAllign.Caption = StringStore.Get(243302);
            this.bbDimAllign.CategoryGuid = new System.Guid(StringStore.Get(243320));
            this.bbDimAllign.Id = 146;
            this.bbDimAllign.ImageIndex = 83;
            this.bbDimAllign.Name = "bbDimAllign";
            toolTipTitleItem20.Text = StringStore.Get(243422);
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = StringStore.Get(243470);
            toolTipTitleItem21.LeftIndent = 6;
            toolTipTitleItem21.Text = StringStore.Get(243636);
            superToolTip12.Items.Add(toolTipTitleItem20);
            superToolTip12.Items.Add(toolTipItem10);
            superToolTip12.Items.Add(toolTipSeparatorItem9);
            superToolTip12.Items.Add(toolTipTitleItem21);
            this.bbDimAllign.SuperTip = superToolTip12;
            this.bbDimAllign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDimAllign_ItemClick);
            // 
            // bbDimRad
            // 
            this.bbDimRad.Caption = StringStore.Get(243882);
            this.bbDimRad.CategoryGuid = new System.Guid(StringStore.Get(243898));
            this.bbDimRad.Id = 147;
            this.bbDimRad.ImageIndex = 87;
            this.bbDimRad.Name = "bbDimRad";
            toolTipTitleItem22.Text = StringStore.Get(243994);
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = StringStore.Get(244040);
            toolTipTitleItem23.LeftIndent = 6;
            toolTipTitleItem23.Text = StringStore.Get(244154);
            superToolTip13.Items.Add(toolTipTitleItem22);
            superToolTip13.Items.Add(toolTipItem11);
            superToolTip13.Items.Add(toolTipSeparatorItem10);
            superToolTip13.Items.Add(toolTipTitleItem23);
            this.bbDimRad.SuperTip = superToolTip13;
            this.bbDimRad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDimRad_ItemClick);
            // 
            // bbDimDiam
            // 
            this.bbDimDiam.Caption = StringStore.Get(244400);
            this.bbDimDiam.CategoryGuid = new System.Guid(StringStore.Get(244420));
            this.bbDimDiam.Id = 148;
            this.bbDimDiam.ImageIndex = 85;
            this.bbDimDiam.Name = "bbDimDiam";
            toolTipTitleItem24.Text = StringStore.Get(244518);
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = StringStore.Get(244568);
            toolTipTitleItem25.LeftIndent = 6;
            toolTipTitleItem25.Text = StringStore.Get(244686);
            superToolTip14.Items.Add(toolTipTitleItem24);
            superToolTip14.Items.Add(toolTipItem12);
            superToolTip14.Items.Add(toolTipSeparatorItem11);
            superToolTip14.Items.Add(toolTipTitleItem25);
            this.bbDimDiam.SuperTip = superToolTip14;
            this.bbDimDiam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDimDiam_ItemClick);
            // 
            // bbDimAngle
            // 
            this.bbDimAngle.Caption = StringStore.Get(244932);
            this.bbDimAngle.CategoryGuid = new System.Guid(StringStore.Get(244946));
            this.bbDimAngle.Id = 149;
            this.bbDimAngle.ImageIndex = 84;
            this.bbDimAngle.Name = "bbDimAngle";
            toolTipTitleItem26.Text = StringStore.Get(245046);
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = StringStore.Get(245094);
            toolTipTitleItem27.LeftIndent = 6;
            toolTipTitleItem27.Text = StringStore.Get(245244);
            superToolTip15.Items.Add(toolTipTitleItem26);
            superToolTip15.Items.Add(toolTipItem13);
            superToolTip15.Items.Add(toolTipSeparatorItem12);
            superToolTip15.Items.Add(toolTipTitleItem27);
            this.bbDimAngle.SuperTip = superToolTip15;
            this.bbDimAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDimAngle_ItemClick);
            // 
            // bbLeader
            // 
            this.bbLeader.Caption = StringStore.Get(245490);
            this.bbLeader.CategoryGuid = new System.Guid(StringStore.Get(245506));
            this.bbLeader.Id = 141;
            this.bbLeader.ImageIndex = 256;
            this.bbLeader.Name = "bbLeader";
            toolTipTitleItem28.Text = StringStore.Get(245602);
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = StringStore.Get(245638);
            toolTipTitleItem29.LeftIndent = 6;
            toolTipTitleItem29.Text = StringStore.Get(245720);
            superToolTip16.Items.Add(toolTipTitleItem28);
            superToolTip16.Items.Add(toolTipItem14);
            superToolTip16.Items.Add(toolTipSeparatorItem13);
            superToolTip16.Items.Add(toolTipTitleItem29);
            this.bbLeader.SuperTip = superToolTip16;
            this.bbLeader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbLeader_ItemClick);
            // 
            // mnuAdvancedTools
            // 
            this.mnuAdvancedTools.Caption = StringStore.Get(245826);
            this.mnuAdvancedTools.Id = 106;
            this.mnuAdvancedTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbEquipmentLibrary),
            new DevExpress.XtraBars.LinkPersistInfo(this.siRacks, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.siEquipmentFunctions),
            new DevExpress.XtraBars.LinkPersistInfo(this.siCables),
            new DevExpress.XtraBars.LinkPersistInfo(this.siAutoScheme),
            new DevExpress.XtraBars.LinkPersistInfo(this.siFloorPlan),
            new DevExpress.XtraBars.LinkPersistInfo(this.siAldaVioify)});
            this.mnuAdvancedTools.Name = "mnuAdvancedTools";
            // 
            // bbEquipmentLibrary
            // 
            this.bbEquipmentLibrary.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbEquipmentLibrary.Caption = StringStore.Get(245894);
            this.bbEquipmentLibrary.CategoryGuid = new System.Guid(StringStore.Get(245932));
            this.bbEquipmentLibrary.Id = 107;
            this.bbEquipmentLibrary.ImageIndex = 95;
            this.bbEquipmentLibrary.LargeGlyph = AldaVio.Properties.Resources.eqlib_32;
            this.bbEquipmentLibrary.Name = "bbEquipmentLibrary";
            toolTipTitleItem30.Text = StringStore.Get(246048);
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = StringStore.Get(246086);
            toolTipTitleItem31.LeftIndent = 6;
            toolTipTitleItem31.Text = StringStore.Get(246142);
            superToolTip17.Items.Add(toolTipTitleItem30);
            superToolTip17.Items.Add(toolTipItem15);
            superToolTip17.Items.Add(toolTipSeparatorItem14);
            superToolTip17.Items.Add(toolTipTitleItem31);
            this.bbEquipmentLibrary.SuperTip = superToolTip17;
            this.bbEquipmentLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbEquipmentLibrary_ItemClick);
            // 
            // siRacks
            // 
            this.siRacks.Caption = StringStore.Get(246196);
            this.siRacks.CategoryGuid = new System.Guid(StringStore.Get(246228));
            this.siRacks.Glyph = AldaVio.Properties.Resources.racks16;
            this.siRacks.Id = 113;
            this.siRacks.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbRackBuilder),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbCreateRack)});
            this.siRacks.Name = "siRacks";
            this.siRacks.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // bbRackBuilder
            // 
            this.bbRackBuilder.Caption = StringStore.Get(246322);
            this.bbRackBuilder.CategoryGuid = new System.Guid(StringStore.Get(246350));
            this.bbRackBuilder.Glyph = ((System.Drawing.Image)(resources.GetObject(StringStore.Get(246426))));
            this.bbRackBuilder.Id = 155;
            this.bbRackBuilder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject(StringStore.Get(246468))));
            this.bbRackBuilder.Name = "bbRackBuilder";
            toolTipTitleItem32.Text = StringStore.Get(246550);
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = StringStore.Get(246578);
            toolTipTitleItem33.LeftIndent = 6;
            toolTipTitleItem33.Text = StringStore.Get(246658);
            superToolTip18.Items.Add(toolTipTitleItem32);
            superToolTip18.Items.Add(toolTipItem16);
            superToolTip18.Items.Add(toolTipSeparatorItem15);
            superToolTip18.Items.Add(toolTipTitleItem33);
            this.bbRackBuilder.SuperTip = superToolTip18;
            this.bbRackBuilder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbRackBuilder_ItemClick);
            // 
            // bbCreateRack
            // 
            this.bbCreateRack.Caption = StringStore.Get(246720);
            this.bbCreateRack.CategoryGuid = new System.Guid(StringStore.Get(246746));
            this.bbCreateRack.Id = 154;
            this.bbCreateRack.Name = "bbCreateRack";
            this.bbCreateRack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbCreateRack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbCreateRack_ItemClick);
            // 
            // siEquipmentFunctions
            // 
            this.siEquipmentFunctions.Caption = StringStore.Get(246850);
            this.siEquipmentFunctions.CategoryGuid = new System.Guid(StringStore.Get(246892));
            this.siEquipmentFunctions.Glyph = AldaVio.Properties.Resources.equipfunc;
            this.siEquipmentFunctions.Id = 108;
            this.siEquipmentFunctions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbEquipmentLibrary),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbAssignSysName, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDeAssignSysName),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAssignTerminal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiResetSelectedSystems, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbResetSysNames),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSystemSnapShot, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbCheckDrawingSystemsAgainstDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRerefPointers),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSlurpSysNames),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDrawingSysNameErrorCheck)});
            this.siEquipmentFunctions.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.siEquipmentFunctions.Name = "siEquipmentFunctions";
            this.siEquipmentFunctions.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem34.Text = StringStore.Get(247012);
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = StringStore.Get(247054);
            superToolTip19.Items.Add(toolTipTitleItem34);
            superToolTip19.Items.Add(toolTipItem17);
            this.siEquipmentFunctions.SuperTip = superToolTip19;
            // 
            // bbAssignSysName
            // 
            this.bbAssignSysName.Caption = StringStore.Get(247108);
            this.bbAssignSysName.CategoryGuid = new System.Guid(StringStore.Get(247140));
            this.bbAssignSysName.Glyph = AldaVio.Properties.Resources.Assign_SysName_16_Border;
            this.bbAssignSysName.Id = 109;
            this.bbAssignSysName.LargeGlyph = AldaVio.Properties.Resources.Assign_SysName_32_Border;
            this.bbAssignSysName.Name = "bbAssignSysName";
            toolTipTitleItem35.Text = StringStore.Get(247250);
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = StringStore.Get(247282);
             superToolTip20.Items.Add(toolTipTitleItem35);
              superToolTip20 .Items .Add(toolTipItem18);
            this.bbAssignSysName.SuperTip = superToolTip20;
            this.bbAssignSysName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbAssignSysName_ItemClick);
            // 
            // bbDeAssignSysName
            // 
            this.bbDeAssignSysName.Caption = StringStore.Get(247434);
            this.bbDeAssignSysName.CategoryGuid = new System.Guid(StringStore.Get(247472));
            this.bbDeAssignSysName.Glyph = AldaVio.Properties.Resources.DeAssign_SysName_16_2;
            this.bbDeAssignSysName.Id = 110;
            this.bbDeAssignSysName.Name = "bbDeAssignSysName";
            toolTipTitleItem36.Text = StringStore.Get(247586);
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = StringStore.Get(247624);
             superToolTip21.Items.Add(toolTipTitleItem36);
              superToolTip21 .Items .Add(toolTipItem19);
            this.bbDeAssignSysName.SuperTip = superToolTip21;
            this.bbDeAssignSysName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDeAssignSysName_ItemClick);
            // 
            // bbiAssignTerminal
            // 
            this.bbiAssignTerminal.Caption = StringStore.Get(247814);
            this.bbiAssignTerminal.CategoryGuid = new System.Guid(StringStore.Get(247854));
            this.bbiAssignTerminal.Id = 200;
            this.bbiAssignTerminal.Name = "bbiAssignTerminal";
            toolTipTitleItem37.Text = StringStore.Get(247968);
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = StringStore.Get(248008);
             superToolTip22.Items.Add(toolTipTitleItem37);
              superToolTip22 .Items .Add(toolTipItem20);
            this.bbiAssignTerminal.SuperTip = superToolTip22;
            this.bbiAssignTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAssignTerminal_ItemClick);
            // 
            // bbiResetSelectedSystems
            // 
            this.bbiResetSelectedSystems.Caption = StringStore.Get(248192);
            this.bbiResetSelectedSystems.CategoryGuid = new System.Guid(StringStore.Get(248240));
            this.bbiResetSelectedSystems.Id = 224;
            this.bbiResetSelectedSystems.Name = "bbiResetSelectedSystems";
            toolTipTitleItem38.Text = StringStore.Get(248366);
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = StringStore.Get(248412);
            toolTipTitleItem39.LeftIndent = 6;
            toolTipTitleItem39.Text = StringStore.Get(248582);
             superToolTip23.Items.Add(toolTipTitleItem38);
              superToolTip23.Items.Add(toolTipItem21);
              superToolTip23 .Items .Add(toolTipSeparatorItem16);
              superToolTip23 .Items .Add(toolTipTitleItem39);
            this.bbiResetSelectedSystems.SuperTip = superToolTip23;
            this.bbiResetSelectedSystems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiResetSelectedSystems_ItemClick);
            // 
            // bbResetSysNames
            // 
            this.bbResetSysNames.Caption = StringStore.Get(248670);
            this.bbResetSysNames.CategoryGuid = new System.Guid(StringStore.Get(248732));
            this.bbResetSysNames.Id = 111;
            this.bbResetSysNames.Name = "bbResetSysNames";
            toolTipTitleItem40.Text = StringStore.Get(248842);
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = StringStore.Get(248904);
            toolTipTitleItem41.LeftIndent = 6;
            toolTipTitleItem41.Text = StringStore.Get(249090);
             superToolTip24.Items.Add(toolTipTitleItem40);
              superToolTip24.Items.Add(toolTipItem22);
              superToolTip24 .Items .Add(toolTipSeparatorItem17);
              superToolTip24 .Items .Add(toolTipTitleItem41);
            this.bbResetSysNames.SuperTip = superToolTip24;
            this.bbResetSysNames.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbResetSysNames_ItemClick);
            // 
            // bbSystemSnapShot
            // 
            this.bbSystemSnapShot.Caption = StringStore.Get(249178);
            this.bbSystemSnapShot.CategoryGuid = new System.Guid(StringStore.Get(249212));
        }
    }
}
