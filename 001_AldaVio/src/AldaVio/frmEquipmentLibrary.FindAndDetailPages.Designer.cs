namespace AldaVio {
    public partial class frmEquipmentLibrary
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            butNavLeft.Size = new System.Drawing.Size(20, 22);
            butNavLeft.StyleController = this.layoutControl2;
            butNavLeft.TabIndex = 27;
            butNavLeft.Text = AppStrings.eRu1SYLkH(450956);
            butNavLeft.Click += new System.EventHandler(this.butNavLeft_Click);
            // 
            // butRateThis
            // 
            butRateThis.Location = new System.Drawing.Point(589, 646);
            butRateThis.Name = AppStrings.eRu1SYLkH(450962);
            butRateThis.Size = new System.Drawing.Size(148, 22);
            butRateThis.StyleController = this.layoutControl2;
            butRateThis.TabIndex = 25;
            butRateThis.Text = AppStrings.eRu1SYLkH(450988);
            butRateThis.Click += new System.EventHandler(this.butRateThis_Click);
            // 
            // gridRatings
            // 
            gridRatings.Cursor = System.Windows.Forms.Cursors.Default;
            gridRatings.DataSource = this.equipmentRatingsCollectionBindingSource;
            gridRatings.Location = new System.Drawing.Point(20, 531);
            gridRatings.MainView = this.gvRating;
            gridRatings.MenuManager = this.barManager1;
            gridRatings.Name = AppStrings.eRu1SYLkH(451010);
            gridRatings.Size = new System.Drawing.Size(705, 99);
            gridRatings.TabIndex = 24;
            gridRatings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvRating });
            // 
            // equipmentRatingsCollectionBindingSource
            // 
            this.equipmentRatingsCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.EquipmentRatingsCollection);
            // 
            // gvRating
            // 
            this.gvRating.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colPKRating,
            colFKEquipment,
            colRating,
            colRatedBy,
            colComment,
            colCreateOn});
            gvRating.GridControl = gridRatings;
            gvRating.Name = AppStrings.eRu1SYLkH(451036);
            gvRating.OptionsCustomization.AllowGroup = false;
            gvRating.OptionsView.ShowGroupPanel = false;
            // 
            // colPKRating
            // 
            colPKRating.FieldName = AppStrings.eRu1SYLkH(451056);
            colPKRating.Name = AppStrings.eRu1SYLkH(451076);
            // 
            // colFKEquipment
            // 
            colFKEquipment.FieldName = AppStrings.eRu1SYLkH(451102);
            colFKEquipment.Name = AppStrings.eRu1SYLkH(451128);
            // 
            // colRating
            // 
            colRating.FieldName = AppStrings.eRu1SYLkH(451160);
            colRating.Name = AppStrings.eRu1SYLkH(451176);
            colRating.OptionsColumn.AllowEdit = false;
            colRating.OptionsColumn.ReadOnly = true;
            colRating.Visible = true;
            colRating.VisibleIndex = 0;
            // 
            // colRatedBy
            // 
            colRatedBy.FieldName = AppStrings.eRu1SYLkH(451198);
            colRatedBy.Name = AppStrings.eRu1SYLkH(451216);
            colRatedBy.OptionsColumn.AllowEdit = false;
            colRatedBy.OptionsColumn.ReadOnly = true;
            colRatedBy.Visible = true;
            colRatedBy.VisibleIndex = 1;
            // 
            // colComment
            // 
            colComment.FieldName = AppStrings.eRu1SYLkH(451240);
            colComment.Name = AppStrings.eRu1SYLkH(451258);
            colComment.OptionsColumn.AllowEdit = false;
            colComment.OptionsColumn.ReadOnly = true;
            colComment.Visible = true;
            colComment.VisibleIndex = 2;
            // 
            // colCreateOn
            // 
            colCreateOn.FieldName = AppStrings.eRu1SYLkH(451282);
            colCreateOn.Name = AppStrings.eRu1SYLkH(451302);
            colCreateOn.OptionsColumn.AllowEdit = false;
            colCreateOn.OptionsColumn.ReadOnly = true;
            colCreateOn.Visible = true;
            colCreateOn.VisibleIndex = 3;
            // 
            // spinPageSize
            // 
            spinPageSize.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            spinPageSize.Location = new System.Drawing.Point(461, 646);
            spinPageSize.MenuManager = this.barManager1;
            spinPageSize.Name = AppStrings.eRu1SYLkH(451328);
            spinPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            spinPageSize.Size = new System.Drawing.Size(124, 20);
            spinPageSize.StyleController = this.layoutControl2;
            spinPageSize.TabIndex = 22;
            spinPageSize.EditValueChanged += new System.EventHandler(this.spinPageSize_EditValueChanged);
            // 
            // beNav
            // 
            beNav.EditValue = AppStrings.eRu1SYLkH(451356);
            beNav.Location = new System.Drawing.Point(32, 646);
            beNav.MenuManager = this.barManager1;
            beNav.Name = AppStrings.eRu1SYLkH(451394);
            beNav.Properties.Appearance.Options.UseTextOptions = true;
            beNav.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            beNav.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            beNav.Size = new System.Drawing.Size(311, 20);
            beNav.StyleController = this.layoutControl2;
            beNav.TabIndex = 21;
            beNav.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beNav_ButtonClick);
            // 
            // lblCommunity
            // 
            lblCommunity.Location = new System.Drawing.Point(615, 60);
            lblCommunity.Name = AppStrings.eRu1SYLkH(451408);
            lblCommunity.Size = new System.Drawing.Size(122, 20);
            lblCommunity.StyleController = this.layoutControl2;
            lblCommunity.TabIndex = 19;
            lblCommunity.Text = AppStrings.eRu1SYLkH(451436);
            // 
            // sbTestConn
            // 
            sbTestConn.Location = new System.Drawing.Point(208, 58);
            sbTestConn.Name = AppStrings.eRu1SYLkH(451486);
            sbTestConn.Size = new System.Drawing.Size(163, 22);
            sbTestConn.StyleController = this.layoutControl2;
            sbTestConn.TabIndex = 18;
            sbTestConn.Text = AppStrings.eRu1SYLkH(451510);
            sbTestConn.Click += new System.EventHandler(this.sbTestConn_Click);
            // 
            // ceCommServ
            // 
            ceCommServ.Location = new System.Drawing.Point(8, 58);
            ceCommServ.Name = AppStrings.eRu1SYLkH(451544);
            ceCommServ.Properties.Caption = AppStrings.eRu1SYLkH(451568);
            ceCommServ.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            ceCommServ.Properties.RadioGroupIndex = 1;
            ceCommServ.Size = new System.Drawing.Size(196, 19);
            ceCommServ.StyleController = this.layoutControl2;
            ceCommServ.TabIndex = 17;
            ceCommServ.TabStop = false;
            ceCommServ.CheckedChanged += new System.EventHandler(this.ceCommServ_CheckedChanged);
            // 
            // ceLocalDb
            // 
            ceLocalDb.EditValue = true;
            ceLocalDb.Location = new System.Drawing.Point(8, 32);
            ceLocalDb.Name = AppStrings.eRu1SYLkH(451604);
            ceLocalDb.Properties.Caption = AppStrings.eRu1SYLkH(451626);
            ceLocalDb.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            ceLocalDb.Properties.RadioGroupIndex = 1;
            ceLocalDb.Size = new System.Drawing.Size(196, 19);
            ceLocalDb.StyleController = this.layoutControl2;
            ceLocalDb.TabIndex = 16;
            ceLocalDb.CheckedChanged += new System.EventHandler(this.ceLocalDb_CheckedChanged);
            // 
            // sbDownload
            // 
            sbDownload.Enabled = false;
            sbDownload.Location = new System.Drawing.Point(375, 58);
            sbDownload.Name = AppStrings.eRu1SYLkH(451640);
            sbDownload.Size = new System.Drawing.Size(226, 22);
            sbDownload.StyleController = this.layoutControl2;
            sbDownload.TabIndex = 14;
            sbDownload.Text = AppStrings.eRu1SYLkH(451664);
            sbDownload.Click += new System.EventHandler(this.sbDownload_Click);
            // 
            // sbUpload
            // 
            sbUpload.Enabled = false;
            sbUpload.Location = new System.Drawing.Point(375, 32);
            sbUpload.Name = AppStrings.eRu1SYLkH(451714);
            sbUpload.Size = new System.Drawing.Size(226, 22);
            sbUpload.StyleController = this.layoutControl2;
            sbUpload.TabIndex = 13;
            sbUpload.Text = AppStrings.eRu1SYLkH(451734);
            sbUpload.Click += new System.EventHandler(this.sbUpload_Click);
            // 
            // sbFindAll
            // 
            sbFindAll.Location = new System.Drawing.Point(615, 34);
            sbFindAll.Name = AppStrings.eRu1SYLkH(451776);
            sbFindAll.Size = new System.Drawing.Size(122, 22);
            sbFindAll.StyleController = this.layoutControl2;
            sbFindAll.TabIndex = 10;
            sbFindAll.Text = AppStrings.eRu1SYLkH(451798);
            sbFindAll.Click += new System.EventHandler(this.sbFindAll_Click);
            // 
            // butFind
            // 
            butFind.Location = new System.Drawing.Point(615, 8);
            butFind.Name = AppStrings.eRu1SYLkH(451818);
            butFind.Size = new System.Drawing.Size(122, 22);
            butFind.StyleController = this.layoutControl2;
            butFind.TabIndex = 8;
            butFind.Text = AppStrings.eRu1SYLkH(451836);
            butFind.Click += new System.EventHandler(this.butFind_Click);
            // 
            // txtFind
            // 
            txtFind.Location = new System.Drawing.Point(37, 8);
            txtFind.Name = AppStrings.eRu1SYLkH(451848);
            txtFind.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            txtFind.Properties.NullValuePrompt = AppStrings.eRu1SYLkH(451866);
            txtFind.Size = new System.Drawing.Size(564, 20);
            txtFind.StyleController = this.layoutControl2;
            toolTipTitleItem1.Text = AppStrings.eRu1SYLkH(451914);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = AppStrings.eRu1SYLkH(451926);
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = AppStrings.eRu1SYLkH(452094);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            txtFind.SuperTip = superToolTip1;
            txtFind.TabIndex = 7;
            txtFind.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtFind_EditValueChanging);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = AppStrings.eRu1SYLkH(452208);
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem13,
            layoutControlItem12,
            emptySpaceItem2,
            layoutControlItem30,
            layoutControlItem11,
            layoutControlItem29,
            layoutControlItem32,
            layoutControlItem22,
            loCommServOpt,
            layoutControlItem31,
            emptySpaceItem3,
            layoutControlItem58,
            layoutControlItem37,
            layoutControlItem61,
            splitterRating,
            layoutControlItem63,
            groupRating,
            layoutControlItem59,
            layoutControlItem65});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = AppStrings.eRu1SYLkH(452250);
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup2.ShowInCustomizationForm = false;
            layoutControlGroup2.Size = new System.Drawing.Size(745, 676);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = this.txtFind;
            layoutControlItem13.CustomizationFormText = AppStrings.eRu1SYLkH(452262);
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = AppStrings.eRu1SYLkH(452304);
            layoutControlItem13.Size = new System.Drawing.Size(597, 24);
            layoutControlItem13.Text = AppStrings.eRu1SYLkH(452346);
            layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem13.TextSize = new System.Drawing.Size(24, 13);
            layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = this.butFind;
            layoutControlItem12.CustomizationFormText = AppStrings.eRu1SYLkH(452360);
            layoutControlItem12.Location = new System.Drawing.Point(607, 0);
            layoutControlItem12.Name = AppStrings.eRu1SYLkH(452402);
            layoutControlItem12.Size = new System.Drawing.Size(126, 26);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = AppStrings.eRu1SYLkH(452444);
            emptySpaceItem2.Location = new System.Drawing.Point(597, 0);
            emptySpaceItem2.Name = AppStrings.eRu1SYLkH(452478);
            emptySpaceItem2.Size = new System.Drawing.Size(10, 76);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.Control = this.sbFindAll;
            layoutControlItem30.CustomizationFormText = AppStrings.eRu1SYLkH(452512);
            layoutControlItem30.Location = new System.Drawing.Point(607, 26);
            layoutControlItem30.Name = AppStrings.eRu1SYLkH(452554);
            layoutControlItem30.Size = new System.Drawing.Size(126, 26);
            layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = this.gridControl1;
            layoutControlItem11.CustomizationFormText = AppStrings.eRu1SYLkH(452596);
            layoutControlItem11.Location = new System.Drawing.Point(0, 76);
            layoutControlItem11.Name = AppStrings.eRu1SYLkH(452638);
            layoutControlItem11.Size = new System.Drawing.Size(733, 392);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = this.sbUpload;
            layoutControlItem29.CustomizationFormText = AppStrings.eRu1SYLkH(452680);
            layoutControlItem29.Location = new System.Drawing.Point(367, 24);
            layoutControlItem29.Name = AppStrings.eRu1SYLkH(452722);
            layoutControlItem29.Size = new System.Drawing.Size(230, 26);
            layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.Control = this.sbDownload;
            layoutControlItem32.CustomizationFormText = AppStrings.eRu1SYLkH(452764);
            layoutControlItem32.Location = new System.Drawing.Point(367, 50);
            layoutControlItem32.Name = AppStrings.eRu1SYLkH(452806);
            layoutControlItem32.Size = new System.Drawing.Size(230, 26);
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = this.ceLocalDb;
            layoutControlItem22.CustomizationFormText = AppStrings.eRu1SYLkH(452848);
            layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            layoutControlItem22.Name = AppStrings.eRu1SYLkH(452890);
            layoutControlItem22.Size = new System.Drawing.Size(200, 26);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // loCommServOpt
            // 
            loCommServOpt.Control = this.ceCommServ;
            loCommServOpt.CustomizationFormText = AppStrings.eRu1SYLkH(452932);
            loCommServOpt.Location = new System.Drawing.Point(0, 50);
            loCommServOpt.Name = AppStrings.eRu1SYLkH(452974);
            loCommServOpt.Size = new System.Drawing.Size(200, 26);
            loCommServOpt.TextSize = new System.Drawing.Size(0, 0);
            loCommServOpt.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = this.sbTestConn;
            layoutControlItem31.CustomizationFormText = AppStrings.eRu1SYLkH(453004);
            layoutControlItem31.Location = new System.Drawing.Point(200, 50);
            layoutControlItem31.Name = AppStrings.eRu1SYLkH(453046);
            layoutControlItem31.Size = new System.Drawing.Size(167, 26);
            layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = AppStrings.eRu1SYLkH(453088);
            emptySpaceItem3.Location = new System.Drawing.Point(200, 24);
            emptySpaceItem3.Name = AppStrings.eRu1SYLkH(453122);
            emptySpaceItem3.Size = new System.Drawing.Size(167, 26);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem58
            // 
            layoutControlItem58.Control = this.lblCommunity;
            layoutControlItem58.CustomizationFormText = AppStrings.eRu1SYLkH(453156);
            layoutControlItem58.Location = new System.Drawing.Point(607, 52);
            layoutControlItem58.MinSize = new System.Drawing.Size(126, 17);
            layoutControlItem58.Name = AppStrings.eRu1SYLkH(453198);
            layoutControlItem58.Size = new System.Drawing.Size(126, 24);
            layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem58.TextToControlDistance = 0;
            layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.Control = this.beNav;
            layoutControlItem37.CustomizationFormText = AppStrings.eRu1SYLkH(453240);
            layoutControlItem37.Location = new System.Drawing.Point(24, 638);
            layoutControlItem37.Name = AppStrings.eRu1SYLkH(453280);
            layoutControlItem37.Size = new System.Drawing.Size(315, 26);
            layoutControlItem37.Text = AppStrings.eRu1SYLkH(453322);
            layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            layoutControlItem61.Control = this.spinPageSize;
            layoutControlItem61.CustomizationFormText = AppStrings.eRu1SYLkH(453362);
            layoutControlItem61.Location = new System.Drawing.Point(363, 638);
            layoutControlItem61.Name = AppStrings.eRu1SYLkH(453400);
            layoutControlItem61.Size = new System.Drawing.Size(218, 26);
            layoutControlItem61.Text = AppStrings.eRu1SYLkH(453442);
            layoutControlItem61.TextSize = new System.Drawing.Size(87, 13);
            // 
            // splitterRating
            // 
            splitterRating.AllowHotTrack = true;
            splitterRating.CustomizationFormText = AppStrings.eRu1SYLkH(453480);
            splitterRating.Location = new System.Drawing.Point(0, 468);
            splitterRating.Name = AppStrings.eRu1SYLkH(453512);
            splitterRating.Size = new System.Drawing.Size(733, 5);
            // 
            // layoutControlItem63
            // 
            layoutControlItem63.Control = this.butRateThis;
            layoutControlItem63.CustomizationFormText = AppStrings.eRu1SYLkH(453544);
            layoutControlItem63.Location = new System.Drawing.Point(581, 638);
            layoutControlItem63.Name = AppStrings.eRu1SYLkH(453586);
            layoutControlItem63.Size = new System.Drawing.Size(152, 26);
            layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem63.TextVisible = false;
            // 
            // groupRating
            // 
            groupRating.CustomizationFormText = AppStrings.eRu1SYLkH(453628);
            groupRating.ExpandButtonVisible = true;
            groupRating.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemForRatingGrid,
            layoutControlItem17,
            emptySpaceItem9});
            groupRating.Location = new System.Drawing.Point(0, 473);
            groupRating.Name = AppStrings.eRu1SYLkH(453678);
            groupRating.Size = new System.Drawing.Size(733, 165);
            groupRating.Text = AppStrings.eRu1SYLkH(453704);
            // 
            // itemForRatingGrid
            // 
            itemForRatingGrid.Control = gridRatings;
            itemForRatingGrid.CustomizationFormText = AppStrings.eRu1SYLkH(453754);
            itemForRatingGrid.Location = new System.Drawing.Point(0, 20);
            itemForRatingGrid.Name = AppStrings.eRu1SYLkH(453790);
            itemForRatingGrid.Size = new System.Drawing.Size(709, 103);
            itemForRatingGrid.Text = AppStrings.eRu1SYLkH(453828);
            itemForRatingGrid.TextLocation = DevExpress.Utils.Locations.Top;
            itemForRatingGrid.TextSize = new System.Drawing.Size(0, 0);
            itemForRatingGrid.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = ratingControl1;
            layoutControlItem17.Location = new System.Drawing.Point(519, 0);
            layoutControlItem17.MinSize = new System.Drawing.Size(156, 20);
            layoutControlItem17.Name = AppStrings.eRu1SYLkH(453864);
            layoutControlItem17.Size = new System.Drawing.Size(190, 20);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.Text = AppStrings.eRu1SYLkH(453906);
            layoutControlItem17.TextSize = new System.Drawing.Size(87, 13);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem9.Name = AppStrings.eRu1SYLkH(453942);
            emptySpaceItem9.Size = new System.Drawing.Size(519, 20);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem59
            // 
            layoutControlItem59.Control = butNavLeft;
            layoutControlItem59.CustomizationFormText = AppStrings.eRu1SYLkH(453976);
            layoutControlItem59.Location = new System.Drawing.Point(0, 638);
            layoutControlItem59.Name = AppStrings.eRu1SYLkH(454018);
            layoutControlItem59.Size = new System.Drawing.Size(24, 26);
            layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            layoutControlItem65.Control = butNavRight;
            layoutControlItem65.CustomizationFormText = AppStrings.eRu1SYLkH(454060);
            layoutControlItem65.Location = new System.Drawing.Point(339, 638);
            layoutControlItem65.Name = AppStrings.eRu1SYLkH(454102);
            layoutControlItem65.Size = new System.Drawing.Size(24, 26);
            layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem65.TextVisible = false;
            // 
            // tabpageDetail
            // 
            tabpageDetail.Controls.Add(this.layoutControl7);
            tabpageDetail.Name = AppStrings.eRu1SYLkH(454144);
            tabpageDetail.Size = new System.Drawing.Size(745, 676);
            tabpageDetail.Text = AppStrings.eRu1SYLkH(454174);
            // 
            // layoutControl7
            // 
            layoutControl7.Controls.Add(this.vGridControl1);
            layoutControl7.Cursor = System.Windows.Forms.Cursors.Default;
            layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl7.Location = new System.Drawing.Point(0, 0);
            layoutControl7.Name = AppStrings.eRu1SYLkH(454190);
            layoutControl7.Root = layoutControlGroup8;
            layoutControl7.Size = new System.Drawing.Size(745, 676);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = AppStrings.eRu1SYLkH(454222);
            // 
            // vGridControl1
            // 
            vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            vGridControl1.Location = new System.Drawing.Point(8, 8);
            vGridControl1.Name = AppStrings.eRu1SYLkH(454254);
            vGridControl1.OptionsBehavior.ShowEditorOnMouseUp = true;
            vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboUM,
            this.cboPW,
            this.cboACDC,
            this.cboWeight,
            this.luEquip,
            this.riButPath,
            this.repositoryItemPictureEdit1});
            vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowUpToManufacturersByFKManufacturer,
            this.rowEquipmentName,
            this.rowAbbreviation,
            this.rowBlockRef,
            this.rowPlanViewFile,
            this.rowAccessoryOf,
            this.rowEquipmentDescription,
            this.rowManufacturerID,
            this.rowEquipmentID,
            this.rowEquipmentType,
            this.rowEquipmentWeight,
            this.rowEquipmentWeightValue,
            this.rowEquipmentHeight,
            this.rowEquipmentHValue,
            this.rowEquipmentWidth,
            this.rowEquipmentWValue,
            this.rowEquipmentDepth,
            this.rowEquipmentDValue,
            this.rowEquipmentPower,
            this.rowEquipmentPValue,
            this.rowEquipmentVoltage,
            this.rowEquipmentVValue,
            this.rowBTU,
            this.rowDisplayAsDA,
            this.rowEquipmentVendor1,
            this.rowEquipmentVendor2,
            this.rowEquipmentCost1,
            this.rowEquipmentCost2,
            this.rowImage,
            this.rowImagePath,
            this.rowDocumentPath,
            this.rowDWGIconPath,
            this.rowSku,
            this.rowApproved,
            this.rowCategory,
            this.rowIndustrySectors,
            this.rowSynonyms,
            this.rowDisplayParams,
            this.rowUser1,
            this.rowUser2,
            this.rowUser3,
            this.rowUser4,
            this.rowModifiedBy,
            this.rowFKManufacturer,
            this.rowEquipmentGUID,
            this.rowModifiedOn,
            this.rowCreatedOn});
            vGridControl1.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Auto;
            vGridControl1.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.Default;
            vGridControl1.Size = new System.Drawing.Size(729, 660);
            vGridControl1.TabIndex = 4;
            vGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl1_CellValueChanged);
            // 
            // cboUM
            // 
            cboUM.AutoHeight = false;
            cboUM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboUM.Items.AddRange(new object[] {
            AppStrings.eRu1SYLkH(454284),
            AppStrings.eRu1SYLkH(454300),
            AppStrings.eRu1SYLkH(454326),
            AppStrings.eRu1SYLkH(454338),
            AppStrings.eRu1SYLkH(454354)});
            cboUM.Name = AppStrings.eRu1SYLkH(454388);
            // 
            // cboPW
            // 
            cboPW.AutoHeight = false;
            cboPW.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboPW.Items.AddRange(new object[] {
            AppStrings.eRu1SYLkH(454402),
            AppStrings.eRu1SYLkH(454416),
            AppStrings.eRu1SYLkH(454424),
            AppStrings.eRu1SYLkH(454446)});
            cboPW.Name = AppStrings.eRu1SYLkH(454456);
            // 
            // cboACDC
            // 
            cboACDC.AutoHeight = false;
            cboACDC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboACDC.Items.AddRange(new object[] {
            AppStrings.eRu1SYLkH(454470),
            AppStrings.eRu1SYLkH(454478),
            AppStrings.eRu1SYLkH(454486)});
            cboACDC.Name = AppStrings.eRu1SYLkH(454498);
            // 
            // cboWeight
            // 
            cboWeight.AutoHeight = false;
            cboWeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboWeight.Items.AddRange(new object[] {
            AppStrings.eRu1SYLkH(454516),
            AppStrings.eRu1SYLkH(454532),
            AppStrings.eRu1SYLkH(454546),
            AppStrings.eRu1SYLkH(454562)});
            cboWeight.Name = AppStrings.eRu1SYLkH(454584);
            // 
            // luEquip
            // 
            luEquip.AutoHeight = false;
            luEquip.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luEquip.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(AppStrings.eRu1SYLkH(454606), AppStrings.eRu1SYLkH(454636), 83, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(AppStrings.eRu1SYLkH(454666), AppStrings.eRu1SYLkH(454710), 109, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            luEquip.DataSource = this.equipmentCollectionBindingSource;
            luEquip.DisplayMember = AppStrings.eRu1SYLkH(454754);
            luEquip.Name = AppStrings.eRu1SYLkH(454784);
            luEquip.ValueMember = AppStrings.eRu1SYLkH(454802);
            // 
            // riButPath
            // 
            riButPath.AutoHeight = false;
            riButPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            riButPath.Name = AppStrings.eRu1SYLkH(454832);
            riButPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riButPath_ButtonClick);
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = AppStrings.eRu1SYLkH(454854);
            // 
            // rowUpToManufacturersByFKManufacturer
            // 
            rowUpToManufacturersByFKManufacturer.Name = AppStrings.eRu1SYLkH(454910);
            rowUpToManufacturersByFKManufacturer.Properties.Caption = AppStrings.eRu1SYLkH(454986);
            rowUpToManufacturersByFKManufacturer.Properties.FieldName = AppStrings.eRu1SYLkH(455056);
            rowUpToManufacturersByFKManufacturer.Visible = false;
            // 
            // rowEquipmentName
            // 
            rowEquipmentName.Name = AppStrings.eRu1SYLkH(455126);
            rowEquipmentName.Properties.Caption = AppStrings.eRu1SYLkH(455162);
            rowEquipmentName.Properties.FieldName = AppStrings.eRu1SYLkH(455192);
            // 
            // rowAbbreviation
            // 
            rowAbbreviation.Name = AppStrings.eRu1SYLkH(455222);
            rowAbbreviation.Properties.Caption = AppStrings.eRu1SYLkH(455256);
            rowAbbreviation.Properties.FieldName = AppStrings.eRu1SYLkH(455284);
            // 
            // rowBlockRef
            // 
            rowBlockRef.Height = 18;
            rowBlockRef.Name = AppStrings.eRu1SYLkH(455312);
            rowBlockRef.Properties.Caption = AppStrings.eRu1SYLkH(455338);
            rowBlockRef.Properties.FieldName = AppStrings.eRu1SYLkH(455374);
            rowBlockRef.Properties.RowEdit = this.riButPath;
            // 
            // rowPlanViewFile
            // 
            rowPlanViewFile.Name = AppStrings.eRu1SYLkH(455394);
            rowPlanViewFile.Properties.Caption = AppStrings.eRu1SYLkH(455428);
            rowPlanViewFile.Properties.FieldName = AppStrings.eRu1SYLkH(455460);
            rowPlanViewFile.Properties.RowEdit = this.riButPath;
            // 
            // rowAccessoryOf
            // 
            rowAccessoryOf.Height = 19;
            rowAccessoryOf.Name = AppStrings.eRu1SYLkH(455488);
            rowAccessoryOf.Properties.Caption = AppStrings.eRu1SYLkH(455520);
            rowAccessoryOf.Properties.FieldName = AppStrings.eRu1SYLkH(455548);
            rowAccessoryOf.Properties.RowEdit = this.luEquip;
            // 
            // rowEquipmentDescription
            // 
            rowEquipmentDescription.Name = AppStrings.eRu1SYLkH(455574);
            rowEquipmentDescription.Properties.Caption = AppStrings.eRu1SYLkH(455624);
            rowEquipmentDescription.Properties.FieldName = AppStrings.eRu1SYLkH(455670);
            // 
            // rowManufacturerID
            // 
            rowManufacturerID.Name = AppStrings.eRu1SYLkH(455714);
            rowManufacturerID.Properties.Caption = AppStrings.eRu1SYLkH(455752);
            rowManufacturerID.Properties.FieldName = AppStrings.eRu1SYLkH(455786);
            // 
            // rowEquipmentID
            // 
            rowEquipmentID.Name = AppStrings.eRu1SYLkH(455818);
            rowEquipmentID.Properties.Caption = AppStrings.eRu1SYLkH(455850);
            rowEquipmentID.Properties.FieldName = AppStrings.eRu1SYLkH(455876);
            rowEquipmentID.Visible = false;
            // 
            // rowEquipmentType
            // 
            rowEquipmentType.Height = 16;
            rowEquipmentType.Name = AppStrings.eRu1SYLkH(455902);
            rowEquipmentType.Properties.Caption = AppStrings.eRu1SYLkH(455938);
            rowEquipmentType.Properties.FieldName = AppStrings.eRu1SYLkH(456004);
            // 
            // rowEquipmentWeight
            // 
            rowEquipmentWeight.Appearance.Options.UseTextOptions = true;
            rowEquipmentWeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            rowEquipmentWeight.Height = 16;
            rowEquipmentWeight.Name = AppStrings.eRu1SYLkH(456034);
            rowEquipmentWeight.Properties.Caption = AppStrings.eRu1SYLkH(456074);
            rowEquipmentWeight.Properties.FieldName = AppStrings.eRu1SYLkH(456110);
            // 
            // rowEquipmentWeightValue
            // 
            rowEquipmentWeightValue.Name = AppStrings.eRu1SYLkH(456144);
            rowEquipmentWeightValue.Properties.Caption = AppStrings.eRu1SYLkH(456194);
            rowEquipmentWeightValue.Properties.FieldName = AppStrings.eRu1SYLkH(456274);
            rowEquipmentWeightValue.Properties.RowEdit = this.cboWeight;
            // 
            // rowEquipmentHeight
            // 
            rowEquipmentHeight.Appearance.Options.UseTextOptions = true;
        }
    }
}
