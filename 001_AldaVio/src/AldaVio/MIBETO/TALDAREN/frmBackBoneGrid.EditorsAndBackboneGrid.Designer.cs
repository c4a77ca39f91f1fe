using AldaVio.Interfaces;
using AldaVio.ES.Common;
namespace AldaVio.MIBETO.TALDAREN
{
    public partial class frmBackBoneGrid : FormBase, INeedsRefresh
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            VectorDraw.Professional.vdObjects.vdColor vdColor3 = new VectorDraw.Professional.vdObjects.vdColor();
            VectorDraw.Professional.vdObjects.vdPalette vdPalette7 = new VectorDraw.Professional.vdObjects.vdPalette();
            VectorDraw.Professional.vdObjects.vdColor vdColor4 = new VectorDraw.Professional.vdObjects.vdColor();
            VectorDraw.Professional.vdObjects.vdPalette vdPalette8 = new VectorDraw.Professional.vdObjects.vdPalette();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtons = null;
            int[] decimalBits = null;
            ceShowSysNames.StyleController = layoutControl1;
            ceShowSysNames.TabIndex = 14;
            ceShowSysNames.CheckedChanged += new System.EventHandler(ceShowSysNames_CheckedChanged);
            ceShowTitleBlock.DataBindings.Add(new System.Windows.Forms.Binding(EncodedStrings.StringTable.Get(39260), projectSettingsBindingSource, EncodedStrings.StringTable.Get(39278), true));
            ceShowTitleBlock.EditValue = true;
            ceShowTitleBlock.Location = new System.Drawing.Point(24, 279);
            ceShowTitleBlock.MenuManager = barManager1;
            ceShowTitleBlock.Name = EncodedStrings.StringTable.Get(39310);
            ceShowTitleBlock.Properties.Caption = EncodedStrings.StringTable.Get(39346);
            ceShowTitleBlock.Size = new System.Drawing.Size(441, 19);
            ceShowTitleBlock.StyleController = this.layoutControl1;
            ceShowTitleBlock.TabIndex = 11;
            ceShowTitleBlock.CheckedChanged += new System.EventHandler(ceShowTitleBlock_CheckedChanged);
            spinHSpace.DataBindings.Add(new System.Windows.Forms.Binding(EncodedStrings.StringTable.Get(39370), projectSettingsBindingSource, EncodedStrings.StringTable.Get(39392), true));
            spinHSpace.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            spinHSpace.Location = new System.Drawing.Point(230, 123);
            spinHSpace.MenuManager = barManager1;
            spinHSpace.Name = EncodedStrings.StringTable.Get(39448);
            spinHSpace.Properties.Appearance.Options.UseTextOptions = true;
            spinHSpace.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            spinHSpace.Properties.Buttons.AddRange(editorButtons);
            spinHSpace.Properties.IsFloatValue = false;
            spinHSpace.Properties.Mask.EditMask = EncodedStrings.StringTable.Get(39472);
            decimalBits = new int[] { 65000, 0, 0, 0 };
            spinHSpace.Properties.MaxValue = new decimal(decimalBits);
            decimalBits = new int[] { 1, 0, 0, 0 };
            spinHSpace.Properties.MinValue = new decimal(decimalBits);
            spinHSpace.Size = new System.Drawing.Size(210, 20);
            spinHSpace.StyleController = this.layoutControl1;
            spinHSpace.TabIndex = 9;
            spinVSpace.DataBindings.Add(new System.Windows.Forms.Binding(EncodedStrings.StringTable.Get(39482), projectSettingsBindingSource, EncodedStrings.StringTable.Get(39504), true));
            spinVSpace.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinVSpace.Location = new System.Drawing.Point(638, 123);
            spinVSpace.MenuManager = barManager1;
            spinVSpace.Name = EncodedStrings.StringTable.Get(39552);
            spinVSpace.Properties.Appearance.Options.UseTextOptions = true;
            spinVSpace.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            spinVSpace.Properties.Buttons.AddRange(editorButtons);
            decimalBits = new int[] { 65000, 0, 0, 0 };
            spinVSpace.Properties.MaxValue = new decimal(decimalBits);
            decimalBits = new int[] { 1, 0, 0, 0 };
            spinVSpace.Properties.MinValue = new decimal(decimalBits);
            spinVSpace.Size = new System.Drawing.Size(314, 20);
            spinVSpace.StyleController = this.layoutControl1;
            spinVSpace.TabIndex = 8;
            butCopytoClip.Location = new System.Drawing.Point(509, 489);
            butCopytoClip.Name = EncodedStrings.StringTable.Get(39576);
            butCopytoClip.Size = new System.Drawing.Size(197, 22);
            butCopytoClip.StyleController = this.layoutControl1;
            butCopytoClip.TabIndex = 7;
            butCopytoClip.Text = EncodedStrings.StringTable.Get(39606);
            butCopytoClip.Click += new System.EventHandler(butCopytoClip_Click);
            butExport.Location = new System.Drawing.Point(335, 489);
            butExport.Name = EncodedStrings.StringTable.Get(39644);
            butExport.Size = new System.Drawing.Size(170, 22);
            butExport.StyleController = this.layoutControl1;
            butExport.TabIndex = 6;
            butExport.Text = EncodedStrings.StringTable.Get(39666);
            butExport.Click += new System.EventHandler(butExport_Click);
            wcScrollableControl1.Location = new System.Drawing.Point(24, 25);
            wcScrollableControl1.LookAndFeel.SkinName = EncodedStrings.StringTable.Get(39682);
            wcScrollableControl1.Name = EncodedStrings.StringTable.Get(39706);
            wcScrollableControl1.ShowLayoutTabs = false;
            wcScrollableControl1.ShowVerticalScrollbar = false;
            wcScrollableControl1.Size = new System.Drawing.Size(940, 460);
            wcScrollableControl1.TabIndex = 5;
            beTitle.DataBindings.Add(new System.Windows.Forms.Binding(EncodedStrings.StringTable.Get(39750), projectSettingsBindingSource, EncodedStrings.StringTable.Get(39772), true));
            beTitle.EditValue = EncodedStrings.StringTable.Get(39804);
            beTitle.Location = new System.Drawing.Point(494, 279);
            beTitle.MenuManager = barManager1;
            beTitle.Name = EncodedStrings.StringTable.Get(40070);
            beTitle.Size = new System.Drawing.Size(470, 124);
            beTitle.StyleController = this.layoutControl1;
            beTitle.TabIndex = 10;
            beTextFormat.DataBindings.Add(new System.Windows.Forms.Binding(EncodedStrings.StringTable.Get(40088), projectSettingsBindingSource, EncodedStrings.StringTable.Get(40110), true));
            beTextFormat.EditValue = EncodedStrings.StringTable.Get(40170);
            beTextFormat.Location = new System.Drawing.Point(638, 147);
            beTextFormat.MenuManager = barManager1;
            beTextFormat.Name = EncodedStrings.StringTable.Get(40246);
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            beTextFormat.Properties.Buttons.AddRange(editorButtons);
            beTextFormat.Properties.Items.AddRange(new object[] {
            EncodedStrings.StringTable.Get(40274),
            EncodedStrings.StringTable.Get(40284),
            EncodedStrings.StringTable.Get(40360),
            EncodedStrings.StringTable.Get(40398)});
            beTextFormat.Size = new System.Drawing.Size(314, 20);
            beTextFormat.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = EncodedStrings.StringTable.Get(40500);
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            beTextFormat.SuperTip = superToolTip1;
            beTextFormat.TabIndex = 12;
            beMarkerColor.Location = new System.Drawing.Point(383, 455);
            beMarkerColor.MenuManager = barManager1;
            beMarkerColor.Name = EncodedStrings.StringTable.Get(40556);
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            beMarkerColor.Properties.Buttons.AddRange(editorButtons);
            vdColor3.AlphaBlending = ((System.Byte)(255));
            vdColor3.Ambient = 0.2D;
            vdColor3.aunits = null;
            vdColor3.Blue = ((System.Byte)(255));
            vdColor3.ByBlock = false;
            vdColor3.ByColorIndex = false;
            vdColor3.ByLayer = false;
            vdColor3.ColorFlag = ((VectorDraw.Professional.vdObjects.vdColor.ColorType)(194));
            vdColor3.ColorIndex = ((short)(6));
            vdColor3.Diffuse = 1D;
            vdColor3.Green = ((System.Byte)(255));
            vdColor3.IsBackGround = false;
            vdColor3.IsForGround = false;
            vdColor3.lunits = null;
            vdColor3.MaterialImage = null;
            vdColor3.MaterialMatrix = null;
            vdColor3.Metallic = 0D;
            vdColor3.OldColorIndex = ((short)(7));
            vdPalette7.aunits = null;
            vdPalette7.Background = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); //Black
            vdPalette7.Forground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); //White
            vdPalette7.lunits = null;
            vdPalette7.SupportUndoWrite = true;
            vdColor3.Palette = vdPalette7;
            vdColor3.PredefinedType = VectorDraw.Professional.vdObjects.vdColor.MaterialType.RubberWhite;
            vdColor3.Red = ((System.Byte)(255));
            vdColor3.Reflection = 0D;
            vdColor3.Refraction = 1D;
            vdColor3.Roughness = 0.05D;
            vdColor3.Specular = 0.75D;
            vdColor3.SupportUndoWrite = true;
            vdColor3.SystemColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vdColor3.Transmit = 1D;
            vdColor3.TrueColor = ((uint)(16777215));
            beMarkerColor.Properties.SelectedColor = vdColor3;
            beMarkerColor.Size = new System.Drawing.Size(136, 20);
            beMarkerColor.StyleController = this.layoutControl1;
            beMarkerColor.TabIndex = 13;
            beBackboneColor.EditValue = EncodedStrings.StringTable.Get(40586);
            beBackboneColor.Location = new System.Drawing.Point(298, 429);
            beBackboneColor.MenuManager = barManager1;
            beBackboneColor.Name = EncodedStrings.StringTable.Get(40608);
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            beBackboneColor.Properties.Buttons.AddRange(editorButtons);
            vdColor4.AlphaBlending = ((System.Byte)(255));
            vdColor4.Ambient = 0.2D;
            vdColor4.aunits = null;
            vdColor4.Blue = ((System.Byte)(255));
            vdColor4.ByBlock = false;
            vdColor4.ByColorIndex = false;
            vdColor4.ByLayer = false;
            vdColor4.ColorFlag = ((VectorDraw.Professional.vdObjects.vdColor.ColorType)(194));
            vdColor4.ColorIndex = ((short)(6));
            vdColor4.Diffuse = 1D;
            vdColor4.Green = ((System.Byte)(255));
            vdColor4.IsBackGround = false;
            vdColor4.IsForGround = false;
            vdColor4.lunits = null;
            vdColor4.MaterialImage = null;
            vdColor4.MaterialMatrix = null;
            vdColor4.Metallic = 0D;
            vdColor4.OldColorIndex = ((short)(7));
            vdPalette8.aunits = null;
            vdPalette8.Background = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); //Black
            vdPalette8.Forground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); //White
            vdPalette8.lunits = null;
            vdPalette8.SupportUndoWrite = true;
            vdColor4.Palette = vdPalette8;
            vdColor4.PredefinedType = VectorDraw.Professional.vdObjects.vdColor.MaterialType.RubberWhite;
            vdColor4.Red = ((System.Byte)(255));
            vdColor4.Reflection = 0D;
            vdColor4.Refraction = 1D;
            vdColor4.Roughness = 0.05D;
            vdColor4.Specular = 0.75D;
            vdColor4.SupportUndoWrite = true;
            vdColor4.SystemColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vdColor4.Transmit = 1D;
            vdColor4.TrueColor = ((uint)(16777215));
            beBackboneColor.Properties.SelectedColor = vdColor4;
            beBackboneColor.Size = new System.Drawing.Size(196, 20);
            beBackboneColor.StyleController = this.layoutControl1;
            beBackboneColor.TabIndex = 26;
            gridBackBones.DataSource = cablesCollectionBindingSource;
            gridBackBones.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridBackBones.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridBackBones.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridBackBones.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridBackBones.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridBackBones.Location = new System.Drawing.Point(24, 65);
            gridBackBones.MainView = gvBackBone;
            gridBackBones.MenuManager = barManager1;
            gridBackBones.Name = EncodedStrings.StringTable.Get(40642);
            gridBackBones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            ricboStatus,
            repositoryItemHyperLinkEdit1,
            repositoryItemButtonEdit1});
            gridBackBones.Size = new System.Drawing.Size(940, 446);
            gridBackBones.TabIndex = 4;
            gridBackBones.UseEmbeddedNavigator = true;
            gridBackBones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvBackBone});
            cablesCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            gvBackBone.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            gvBackBone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCktNo,
            colCableGUID,
            colCableID,
            colStatus,
            colCableTypeManu,
            colCableType,
            colCableNoPrefix,
            colCableMask,
            colCableNo,
            colCableNoSuffix,
            colSRCSys,
            colDestSys,
            colSRCPin,
            colDestPin,
            colSRCLoc,
            colSRCEl,
            colDestLoc,
            colDestEl,
            colSRCConn,
            colDestConn,
            colIntegrator,
            colSheet,
            colSRCAlias,
            colDSTAlias,
            colAvailable,
            colSignalType,
            colLength,
            colReplacedBY,
            colMultiCore,
            colAvailableCores,
            colDateOriginated,
            colDateModified,
            colProjectRevision,
            colOwner,
            colCreatedBy,
            colUser1,
            colUser2,
            colUser3,
            colUser4,
            colIsSDReversed,
            colIsVirtual,
            colIsJumper,
            colIsHorizontal,
            colIsRiser,
            colIsBackbone,
            colIsLockDelete,
            colFiberMode,
            colNamedPath,
            colCktStrandNumber,
            colCktOrdinal,
            colCktSrc,
            colCktDst,
            colCktID,
            colCreatedOn,
            colModifiedOn,
            colRepGUID,
            colUser5,
            colUser6,
            colUser7,
            colUser8,
            colUser9,
            colUser10,
            colUser11,
            colUser12,
            colUserInt1,
            colUserInt2,
            colUserInt3,
            colUserInt4,
            colUserInt5,
            colUserInt6,
            colUserInt7,
            colUserInt8,
            colUserInt9,
            colUserInt10,
            colUserInt11,
            colUserInt12,
            colUserBool1,
            colUserBool2,
            colUserBool3,
            colUserBool4,
            colUserBool5,
            colUserBool6,
            colUserBool7,
            colUserBool8,
            colUserBool9,
            colUserBool10,
            colUserBool11,
            colUserBool12,
            colCoreNumber,
            colHandle,
            colDBRef,
            colCoreDataString});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = colStatus;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = EncodedStrings.StringTable.Get(40672);
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.SeaShell;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = colCktID;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            gvBackBone.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            gvBackBone.GridControl = gridBackBones;
            gvBackBone.Name = EncodedStrings.StringTable.Get(40684);
            gvBackBone.OptionsSelection.MultiSelect = true;
            gvBackBone.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gvBackBone.OptionsView.ColumnAutoWidth = false;
            gvBackBone.OptionsView.ShowAutoFilterRow = true;
            colCktNo.FieldName = EncodedStrings.StringTable.Get(40708);
            colCktNo.Name = EncodedStrings.StringTable.Get(40722);
            colCktNo.OptionsColumn.AllowEdit = false;
            colCktNo.OptionsColumn.ReadOnly = true;
            colCktNo.Visible = true;
            colCktNo.VisibleIndex = 0;
            colCableGUID.FieldName = EncodedStrings.StringTable.Get(40742);
            colCableGUID.Name = EncodedStrings.StringTable.Get(40764);
            colCableGUID.OptionsColumn.AllowEdit = false;
            colCableGUID.OptionsColumn.ReadOnly = true;
            colCableID.FieldName = EncodedStrings.StringTable.Get(40792);
            colCableID.Name = EncodedStrings.StringTable.Get(40810);
            colCableID.OptionsColumn.AllowEdit = false;
            colCableID.OptionsColumn.ReadOnly = true;
            colCableTypeManu.FieldName = EncodedStrings.StringTable.Get(40834);
            colCableTypeManu.Name = EncodedStrings.StringTable.Get(40864);
            colCableTypeManu.OptionsColumn.AllowEdit = false;
            colCableTypeManu.OptionsColumn.ReadOnly = true;
            colCableTypeManu.Visible = true;
            colCableTypeManu.VisibleIndex = 1;
            colCableType.FieldName = EncodedStrings.StringTable.Get(40900);
            colCableType.Name = EncodedStrings.StringTable.Get(40922);
            colCableType.OptionsColumn.AllowEdit = false;
            colCableType.OptionsColumn.ReadOnly = true;
            colCableType.Visible = true;
            colCableType.VisibleIndex = 2;
            colCableNoPrefix.FieldName = EncodedStrings.StringTable.Get(40950);
            colCableNoPrefix.Name = EncodedStrings.StringTable.Get(40980);
            colCableNoPrefix.OptionsColumn.AllowEdit = false;
            colCableNoPrefix.OptionsColumn.ReadOnly = true;
            colCableNoPrefix.Visible = true;
            colCableNoPrefix.VisibleIndex = 3;
            colCableMask.FieldName = EncodedStrings.StringTable.Get(41016);
            colCableMask.Name = EncodedStrings.StringTable.Get(41038);
            colCableMask.OptionsColumn.AllowEdit = false;
            colCableMask.OptionsColumn.ReadOnly = true;
            colCableNo.FieldName = EncodedStrings.StringTable.Get(41066);
            colCableNo.Name = EncodedStrings.StringTable.Get(41084);
            colCableNo.OptionsColumn.AllowEdit = false;
            colCableNo.OptionsColumn.ReadOnly = true;
            colCableNo.Visible = true;
            colCableNo.VisibleIndex = 4;
            colCableNoSuffix.FieldName = EncodedStrings.StringTable.Get(41108);
            colCableNoSuffix.Name = EncodedStrings.StringTable.Get(41138);
            colCableNoSuffix.OptionsColumn.AllowEdit = false;
            colCableNoSuffix.OptionsColumn.ReadOnly = true;
            colSRCSys.FieldName = EncodedStrings.StringTable.Get(41174);
            colSRCSys.Name = EncodedStrings.StringTable.Get(41190);
            colSRCSys.OptionsColumn.AllowEdit = false;
            colSRCSys.OptionsColumn.ReadOnly = true;
            colSRCSys.Visible = true;
            colSRCSys.VisibleIndex = 5;
            colDestSys.FieldName = EncodedStrings.StringTable.Get(41212);
            colDestSys.Name = EncodedStrings.StringTable.Get(41230);
            colDestSys.OptionsColumn.AllowEdit = false;
            colDestSys.OptionsColumn.ReadOnly = true;
            colDestSys.Visible = true;
            colDestSys.VisibleIndex = 6;
            colSRCPin.FieldName = EncodedStrings.StringTable.Get(41254);
            colSRCPin.Name = EncodedStrings.StringTable.Get(41270);
            colSRCPin.OptionsColumn.AllowEdit = false;
            colSRCPin.OptionsColumn.ReadOnly = true;
            colSRCPin.Visible = true;
            colSRCPin.VisibleIndex = 7;
            colDestPin.FieldName = EncodedStrings.StringTable.Get(41292);
            colDestPin.Name = EncodedStrings.StringTable.Get(41310);
            colDestPin.OptionsColumn.AllowEdit = false;
            colDestPin.OptionsColumn.ReadOnly = true;
            colDestPin.Visible = true;
            colDestPin.VisibleIndex = 8;
            colSRCLoc.FieldName = EncodedStrings.StringTable.Get(41334);
            colSRCLoc.Name = EncodedStrings.StringTable.Get(41350);
            colSRCLoc.OptionsColumn.AllowEdit = false;
            colSRCLoc.OptionsColumn.ReadOnly = true;
            colSRCLoc.Visible = true;
            colSRCLoc.VisibleIndex = 9;
            colSRCEl.FieldName = EncodedStrings.StringTable.Get(41372);
            colSRCEl.Name = EncodedStrings.StringTable.Get(41386);
            colSRCEl.OptionsColumn.AllowEdit = false;
            colSRCEl.OptionsColumn.ReadOnly = true;
            colSRCEl.Visible = true;
            colSRCEl.VisibleIndex = 10;
            colDestLoc.FieldName = EncodedStrings.StringTable.Get(41406);
            colDestLoc.Name = EncodedStrings.StringTable.Get(41424);
            colDestLoc.OptionsColumn.AllowEdit = false;
            colDestLoc.OptionsColumn.ReadOnly = true;
            colDestLoc.Visible = true;
            colDestLoc.VisibleIndex = 11;
            colDestEl.FieldName = EncodedStrings.StringTable.Get(41448);
            colDestEl.Name = EncodedStrings.StringTable.Get(41464);
            colDestEl.OptionsColumn.AllowEdit = false;
            colDestEl.OptionsColumn.ReadOnly = true;
            colDestEl.Visible = true;
            colDestEl.VisibleIndex = 12;
            colSRCConn.FieldName = EncodedStrings.StringTable.Get(41486);
            colSRCConn.Name = EncodedStrings.StringTable.Get(41504);
            colSRCConn.OptionsColumn.AllowEdit = false;
            colSRCConn.OptionsColumn.ReadOnly = true;
            colSRCConn.Visible = true;
            colSRCConn.VisibleIndex = 13;
            colDestConn.FieldName = EncodedStrings.StringTable.Get(41528);
            colDestConn.Name = EncodedStrings.StringTable.Get(41548);
            colDestConn.OptionsColumn.AllowEdit = false;
            colDestConn.OptionsColumn.ReadOnly = true;
            colDestConn.Visible = true;
            colDestConn.VisibleIndex = 14;
            colIntegrator.FieldName = EncodedStrings.StringTable.Get(41574);
            colIntegrator.Name = EncodedStrings.StringTable.Get(41598);
            colIntegrator.OptionsColumn.AllowEdit = false;
            colIntegrator.OptionsColumn.ReadOnly = true;
            colSheet.FieldName = EncodedStrings.StringTable.Get(41628);
            colSheet.Name = EncodedStrings.StringTable.Get(41642);
            colSheet.OptionsColumn.AllowEdit = false;
            colSheet.OptionsColumn.ReadOnly = true;
            colSRCAlias.FieldName = EncodedStrings.StringTable.Get(41662);
            colSRCAlias.Name = EncodedStrings.StringTable.Get(41682);
            colSRCAlias.OptionsColumn.AllowEdit = false;
            colSRCAlias.OptionsColumn.ReadOnly = true;
            colDSTAlias.FieldName = EncodedStrings.StringTable.Get(41708);
            colDSTAlias.Name = EncodedStrings.StringTable.Get(41728);
            colDSTAlias.OptionsColumn.AllowEdit = false;
            colDSTAlias.OptionsColumn.ReadOnly = true;
            colAvailable.FieldName = EncodedStrings.StringTable.Get(41754);
            colAvailable.Name = EncodedStrings.StringTable.Get(41776);
            colAvailable.OptionsColumn.AllowEdit = false;
            colAvailable.OptionsColumn.ReadOnly = true;
            colSignalType.FieldName = EncodedStrings.StringTable.Get(41804);
            colSignalType.Name = EncodedStrings.StringTable.Get(41828);
            colSignalType.OptionsColumn.AllowEdit = false;
            colSignalType.OptionsColumn.ReadOnly = true;
            colLength.FieldName = EncodedStrings.StringTable.Get(41858);
            colLength.Name = EncodedStrings.StringTable.Get(41874);
            colReplacedBY.FieldName = EncodedStrings.StringTable.Get(41896);
            colReplacedBY.Name = EncodedStrings.StringTable.Get(41920);
            colReplacedBY.OptionsColumn.AllowEdit = false;
            colReplacedBY.OptionsColumn.ReadOnly = true;
            colMultiCore.FieldName = EncodedStrings.StringTable.Get(41950);
            colMultiCore.Name = EncodedStrings.StringTable.Get(41972);
            colMultiCore.OptionsColumn.AllowEdit = false;
            colMultiCore.OptionsColumn.ReadOnly = true;
            colMultiCore.Visible = true;
            colMultiCore.VisibleIndex = 15;
            colAvailableCores.FieldName = EncodedStrings.StringTable.Get(42000);
            colAvailableCores.Name = EncodedStrings.StringTable.Get(42032);
            colAvailableCores.OptionsColumn.AllowEdit = false;
            colAvailableCores.OptionsColumn.ReadOnly = true;
            colAvailableCores.Visible = true;
            colAvailableCores.VisibleIndex = 16;
            colDateOriginated.FieldName = EncodedStrings.StringTable.Get(42070);
            colDateOriginated.Name = EncodedStrings.StringTable.Get(42102);
            colDateOriginated.OptionsColumn.AllowEdit = false;
            colDateOriginated.OptionsColumn.ReadOnly = true;
            colDateModified.FieldName = EncodedStrings.StringTable.Get(42140);
            colDateModified.Name = EncodedStrings.StringTable.Get(42168);
            colDateModified.OptionsColumn.AllowEdit = false;
            colDateModified.OptionsColumn.ReadOnly = true;
            colProjectRevision.FieldName = EncodedStrings.StringTable.Get(42202);
            colProjectRevision.Name = EncodedStrings.StringTable.Get(42236);
            colProjectRevision.OptionsColumn.AllowEdit = false;
            colProjectRevision.OptionsColumn.ReadOnly = true;
            colOwner.FieldName = EncodedStrings.StringTable.Get(42276);
            colOwner.Name = EncodedStrings.StringTable.Get(42290);
            colOwner.Visible = true;
            colOwner.VisibleIndex = 18;
            colCreatedBy.FieldName = EncodedStrings.StringTable.Get(42310);
            colCreatedBy.Name = EncodedStrings.StringTable.Get(42332);
            colCreatedBy.OptionsColumn.AllowEdit = false;
            colCreatedBy.OptionsColumn.ReadOnly = true;
            colUser1.FieldName = EncodedStrings.StringTable.Get(42360);
            colUser1.Name = EncodedStrings.StringTable.Get(42374);
            colUser1.OptionsColumn.AllowEdit = false;
            colUser1.OptionsColumn.ReadOnly = true;
            colUser2.FieldName = EncodedStrings.StringTable.Get(42394);
            colUser2.Name = EncodedStrings.StringTable.Get(42408);
            colUser2.OptionsColumn.AllowEdit = false;
            colUser2.OptionsColumn.ReadOnly = true;
            colUser3.FieldName = EncodedStrings.StringTable.Get(42428);
            colUser3.Name = EncodedStrings.StringTable.Get(42442);
            colUser3.OptionsColumn.AllowEdit = false;
            colUser3.OptionsColumn.ReadOnly = true;
            colUser4.FieldName = EncodedStrings.StringTable.Get(42462);
            colUser4.Name = EncodedStrings.StringTable.Get(42476);
            colUser4.OptionsColumn.AllowEdit = false;
            colUser4.OptionsColumn.ReadOnly = true;
            colIsSDReversed.FieldName = EncodedStrings.StringTable.Get(42496);
            colIsSDReversed.Name = EncodedStrings.StringTable.Get(42524);
            colIsSDReversed.OptionsColumn.AllowEdit = false;
            colIsSDReversed.OptionsColumn.ReadOnly = true;
            colIsVirtual.FieldName = EncodedStrings.StringTable.Get(42558);
            colIsVirtual.Name = EncodedStrings.StringTable.Get(42580);
            colIsVirtual.OptionsColumn.AllowEdit = false;
            colIsVirtual.OptionsColumn.ReadOnly = true;
            colIsJumper.FieldName = EncodedStrings.StringTable.Get(42608);
            colIsJumper.Name = EncodedStrings.StringTable.Get(42628);
            colIsJumper.OptionsColumn.AllowEdit = false;
            colIsJumper.OptionsColumn.ReadOnly = true;
            colIsHorizontal.FieldName = EncodedStrings.StringTable.Get(42654);
            colIsHorizontal.Name = EncodedStrings.StringTable.Get(42682);
            colIsHorizontal.OptionsColumn.AllowEdit = false;
            colIsHorizontal.OptionsColumn.ReadOnly = true;
            colIsRiser.FieldName = EncodedStrings.StringTable.Get(42716);
            colIsRiser.Name = EncodedStrings.StringTable.Get(42734);
            colIsRiser.OptionsColumn.AllowEdit = false;
            colIsRiser.OptionsColumn.ReadOnly = true;
            colIsRiser.Visible = true;
            colIsRiser.VisibleIndex = 19;
            colIsBackbone.FieldName = EncodedStrings.StringTable.Get(42758);
            colIsBackbone.Name = EncodedStrings.StringTable.Get(42782);
            colIsBackbone.OptionsColumn.AllowEdit = false;
            colIsBackbone.OptionsColumn.ReadOnly = true;
            colIsBackbone.Visible = true;
            colIsBackbone.VisibleIndex = 20;
            colIsLockDelete.FieldName = EncodedStrings.StringTable.Get(42812);
            colIsLockDelete.Name = EncodedStrings.StringTable.Get(42840);
            colIsLockDelete.OptionsColumn.AllowEdit = false;
            colIsLockDelete.OptionsColumn.ReadOnly = true;
            colFiberMode.FieldName = EncodedStrings.StringTable.Get(42874);
            colFiberMode.Name = EncodedStrings.StringTable.Get(42896);
            colFiberMode.OptionsColumn.AllowEdit = false;
            colFiberMode.OptionsColumn.ReadOnly = true;
            colFiberMode.Visible = true;
            colFiberMode.VisibleIndex = 21;
            colNamedPath.FieldName = EncodedStrings.StringTable.Get(42924);
            colNamedPath.Name = EncodedStrings.StringTable.Get(42946);
            colNamedPath.OptionsColumn.AllowEdit = false;
            colNamedPath.OptionsColumn.ReadOnly = true;
            colCktStrandNumber.FieldName = EncodedStrings.StringTable.Get(42974);
            colCktStrandNumber.Name = EncodedStrings.StringTable.Get(43008);
            colCktStrandNumber.OptionsColumn.AllowEdit = false;
            colCktStrandNumber.OptionsColumn.ReadOnly = true;
            colCktOrdinal.FieldName = EncodedStrings.StringTable.Get(43048);
            colCktOrdinal.Name = EncodedStrings.StringTable.Get(43072);
            colCktOrdinal.OptionsColumn.AllowEdit = false;
            colCktOrdinal.OptionsColumn.ReadOnly = true;
            colCktSrc.FieldName = EncodedStrings.StringTable.Get(43102);
            colCktSrc.Name = EncodedStrings.StringTable.Get(43118);
            colCktSrc.OptionsColumn.AllowEdit = false;
            colCktSrc.OptionsColumn.ReadOnly = true;
            colCktDst.FieldName = EncodedStrings.StringTable.Get(43140);
            colCktDst.Name = EncodedStrings.StringTable.Get(43156);
            colCktDst.OptionsColumn.AllowEdit = false;
            colCktDst.OptionsColumn.ReadOnly = true;
            colCreatedOn.FieldName = EncodedStrings.StringTable.Get(43178);
            colCreatedOn.Name = EncodedStrings.StringTable.Get(43200);
            colCreatedOn.OptionsColumn.AllowEdit = false;
            colCreatedOn.OptionsColumn.ReadOnly = true;
            colModifiedOn.FieldName = EncodedStrings.StringTable.Get(43228);
            colModifiedOn.Name = EncodedStrings.StringTable.Get(43252);
            colModifiedOn.OptionsColumn.AllowEdit = false;
            colModifiedOn.OptionsColumn.ReadOnly = true;
            colRepGUID.FieldName = EncodedStrings.StringTable.Get(43282);
            colRepGUID.Name = EncodedStrings.StringTable.Get(43300);
            colRepGUID.OptionsColumn.AllowEdit = false;
            colRepGUID.OptionsColumn.ReadOnly = true;
            colUser5.FieldName = EncodedStrings.StringTable.Get(43324);
            colUser5.Name = EncodedStrings.StringTable.Get(43338);
            colUser5.OptionsColumn.AllowEdit = false;
            colUser5.OptionsColumn.ReadOnly = true;
            colUser6.FieldName = EncodedStrings.StringTable.Get(43358);
            colUser6.Name = EncodedStrings.StringTable.Get(43372);
            colUser6.OptionsColumn.AllowEdit = false;
            colUser6.OptionsColumn.ReadOnly = true;
            colUser7.FieldName = EncodedStrings.StringTable.Get(43392);
            colUser7.Name = EncodedStrings.StringTable.Get(43406);
            colUser7.OptionsColumn.AllowEdit = false;
            colUser7.OptionsColumn.ReadOnly = true;
            colUser8.FieldName = EncodedStrings.StringTable.Get(43426);
            colUser8.Name = EncodedStrings.StringTable.Get(43440);
            colUser8.OptionsColumn.AllowEdit = false;
            colUser8.OptionsColumn.ReadOnly = true;
            colUser9.FieldName = EncodedStrings.StringTable.Get(43460);
            colUser9.Name = EncodedStrings.StringTable.Get(43474);
            colUser9.OptionsColumn.AllowEdit = false;
            colUser9.OptionsColumn.ReadOnly = true;
            colUser10.FieldName = EncodedStrings.StringTable.Get(43494);
            colUser10.Name = EncodedStrings.StringTable.Get(43510);
            colUser10.OptionsColumn.AllowEdit = false;
            colUser10.OptionsColumn.ReadOnly = true;
            colUser11.FieldName = EncodedStrings.StringTable.Get(43532);
            colUser11.Name = EncodedStrings.StringTable.Get(43548);
            colUser11.OptionsColumn.AllowEdit = false;
            colUser11.OptionsColumn.ReadOnly = true;
            colUser12.FieldName = EncodedStrings.StringTable.Get(43570);
            colUser12.Name = EncodedStrings.StringTable.Get(43586);
            colUser12.OptionsColumn.AllowEdit = false;
            colUser12.OptionsColumn.ReadOnly = true;
            colUserInt1.FieldName = EncodedStrings.StringTable.Get(43608);
            colUserInt1.Name = EncodedStrings.StringTable.Get(43628);
            colUserInt1.OptionsColumn.AllowEdit = false;
            colUserInt1.OptionsColumn.ReadOnly = true;
            colUserInt2.FieldName = EncodedStrings.StringTable.Get(43654);
            colUserInt2.Name = EncodedStrings.StringTable.Get(43674);
            colUserInt2.OptionsColumn.AllowEdit = false;
            colUserInt2.OptionsColumn.ReadOnly = true;
            colUserInt3.FieldName = EncodedStrings.StringTable.Get(43700);
            colUserInt3.Name = EncodedStrings.StringTable.Get(43720);
            colUserInt3.OptionsColumn.AllowEdit = false;
            colUserInt3.OptionsColumn.ReadOnly = true;
            colUserInt4.FieldName = EncodedStrings.StringTable.Get(43746);
            colUserInt4.Name = EncodedStrings.StringTable.Get(43766);
            colUserInt4.OptionsColumn.AllowEdit = false;
            colUserInt4.OptionsColumn.ReadOnly = true;
            colUserInt5.FieldName = EncodedStrings.StringTable.Get(43792);
            colUserInt5.Name = EncodedStrings.StringTable.Get(43812);
            colUserInt5.OptionsColumn.AllowEdit = false;
            colUserInt5.OptionsColumn.ReadOnly = true;
            colUserInt6.FieldName = EncodedStrings.StringTable.Get(43838);
            colUserInt6.Name = EncodedStrings.StringTable.Get(43858);
            colUserInt6.OptionsColumn.AllowEdit = false;
            colUserInt6.OptionsColumn.ReadOnly = true;
            colUserInt7.FieldName = EncodedStrings.StringTable.Get(43884);
            colUserInt7.Name = EncodedStrings.StringTable.Get(43904);
            colUserInt7.OptionsColumn.AllowEdit = false;
            colUserInt7.OptionsColumn.ReadOnly = true;
            colUserInt8.FieldName = EncodedStrings.StringTable.Get(43930);
            colUserInt8.Name = EncodedStrings.StringTable.Get(43950);
            colUserInt8.OptionsColumn.AllowEdit = false;
            colUserInt8.OptionsColumn.ReadOnly = true;
            colUserInt9.FieldName = EncodedStrings.StringTable.Get(43976);
            colUserInt9.Name = EncodedStrings.StringTable.Get(43996);
            colUserInt9.OptionsColumn.AllowEdit = false;
            colUserInt9.OptionsColumn.ReadOnly = true;
            colUserInt10.FieldName = EncodedStrings.StringTable.Get(44022);
            colUserInt10.Name = EncodedStrings.StringTable.Get(44044);
            colUserInt10.OptionsColumn.AllowEdit = false;
            colUserInt10.OptionsColumn.ReadOnly = true;
            colUserInt11.FieldName = EncodedStrings.StringTable.Get(44072);
            colUserInt11.Name = EncodedStrings.StringTable.Get(44094);
            colUserInt11.OptionsColumn.AllowEdit = false;
            colUserInt11.OptionsColumn.ReadOnly = true;
            colUserInt12.FieldName = EncodedStrings.StringTable.Get(44122);
            colUserInt12.Name = EncodedStrings.StringTable.Get(44144);
            colUserInt12.OptionsColumn.AllowEdit = false;
            colUserInt12.OptionsColumn.ReadOnly = true;
            colUserBool1.FieldName = EncodedStrings.StringTable.Get(44172);
            colUserBool1.Name = EncodedStrings.StringTable.Get(44194);
            colUserBool1.OptionsColumn.AllowEdit = false;
            colUserBool1.OptionsColumn.ReadOnly = true;
            colUserBool2.FieldName = EncodedStrings.StringTable.Get(44222);
            colUserBool2.Name = EncodedStrings.StringTable.Get(44244);
            colUserBool2.OptionsColumn.AllowEdit = false;
            colUserBool2.OptionsColumn.ReadOnly = true;
            colUserBool3.FieldName = EncodedStrings.StringTable.Get(44272);
            colUserBool3.Name = EncodedStrings.StringTable.Get(44294);
            colUserBool3.OptionsColumn.AllowEdit = false;
            colUserBool3.OptionsColumn.ReadOnly = true;
            colUserBool4.FieldName = EncodedStrings.StringTable.Get(44322);
            colUserBool4.Name = EncodedStrings.StringTable.Get(44344);
            colUserBool4.OptionsColumn.AllowEdit = false;
            colUserBool4.OptionsColumn.ReadOnly = true;
            colUserBool5.FieldName = EncodedStrings.StringTable.Get(44372);
            colUserBool5.Name = EncodedStrings.StringTable.Get(44394);
            colUserBool5.OptionsColumn.AllowEdit = false;
            colUserBool5.OptionsColumn.ReadOnly = true;
            colUserBool6.FieldName = EncodedStrings.StringTable.Get(44422);
            colUserBool6.Name = EncodedStrings.StringTable.Get(44444);
            colUserBool6.OptionsColumn.AllowEdit = false;
            colUserBool6.OptionsColumn.ReadOnly = true;
            colUserBool7.FieldName = EncodedStrings.StringTable.Get(44472);
            colUserBool7.Name = EncodedStrings.StringTable.Get(44494);
            colUserBool7.OptionsColumn.AllowEdit = false;
            colUserBool7.OptionsColumn.ReadOnly = true;
            colUserBool8.FieldName = EncodedStrings.StringTable.Get(44522);
            colUserBool8.Name = EncodedStrings.StringTable.Get(44544);
            colUserBool8.OptionsColumn.AllowEdit = false;
            colUserBool8.OptionsColumn.ReadOnly = true;
            colUserBool9.FieldName = EncodedStrings.StringTable.Get(44572);
            colUserBool9.Name = EncodedStrings.StringTable.Get(44594);
            colUserBool9.OptionsColumn.AllowEdit = false;
            colUserBool9.OptionsColumn.ReadOnly = true;
            colUserBool10.FieldName = EncodedStrings.StringTable.Get(44622);
            colUserBool10.Name = EncodedStrings.StringTable.Get(44646);
            colUserBool10.OptionsColumn.AllowEdit = false;
            colUserBool10.OptionsColumn.ReadOnly = true;
            colUserBool11.FieldName = EncodedStrings.StringTable.Get(44676);
            colUserBool11.Name = EncodedStrings.StringTable.Get(44700);
            colUserBool11.OptionsColumn.AllowEdit = false;
            colUserBool11.OptionsColumn.ReadOnly = true;
            colUserBool12.FieldName = EncodedStrings.StringTable.Get(44730);
            colUserBool12.Name = EncodedStrings.StringTable.Get(44754);
            colUserBool12.OptionsColumn.AllowEdit = false;
            colUserBool12.OptionsColumn.ReadOnly = true;
            colCoreNumber.FieldName = EncodedStrings.StringTable.Get(44784);
            colCoreNumber.Name = EncodedStrings.StringTable.Get(44808);
            colCoreNumber.OptionsColumn.AllowEdit = false;
            colCoreNumber.OptionsColumn.ReadOnly = true;
            colHandle.FieldName = EncodedStrings.StringTable.Get(44838);
            colHandle.Name = EncodedStrings.StringTable.Get(44854);
            colHandle.OptionsColumn.AllowEdit = false;
            colHandle.OptionsColumn.ReadOnly = true;
            colDBRef.FieldName = EncodedStrings.StringTable.Get(44876);
            colDBRef.Name = EncodedStrings.StringTable.Get(44890);
            colDBRef.OptionsColumn.AllowEdit = false;
            colDBRef.OptionsColumn.ReadOnly = true;
            colCoreDataString.FieldName = EncodedStrings.StringTable.Get(44910);
            colCoreDataString.Name = EncodedStrings.StringTable.Get(44942);
            colCoreDataString.OptionsColumn.AllowEdit = false;
            colCoreDataString.OptionsColumn.ReadOnly = true;
            repositoryItemHyperLinkEdit1.AutoHeight = false;
            repositoryItemHyperLinkEdit1.Name = EncodedStrings.StringTable.Get(44980);
            repositoryItemHyperLinkEdit1.Click += new System.EventHandler(repositoryItemHyperLinkEdit1_Click);
            repositoryItemButtonEdit1.AutoHeight = false;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            repositoryItemButtonEdit1.Buttons.AddRange(editorButtons);
            repositoryItemButtonEdit1.Name = EncodedStrings.StringTable.Get(45040);
            layoutControlGroup1.CustomizationFormText = EncodedStrings.StringTable.Get(45094);
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            tabGroup});
            layoutControlGroup1.Location = new System.Drawing.Point(0, -21);
            layoutControlGroup1.Name = EncodedStrings.StringTable.Get(45136);
            layoutControlGroup1.Size = new System.Drawing.Size(988, 556);
            layoutControlGroup1.TextVisible = false;
            tabGroup.CustomizationFormText = EncodedStrings.StringTable.Get(45148);
            tabGroup.Location = new System.Drawing.Point(0, 0);
            tabGroup.Name = EncodedStrings.StringTable.Get(45190);
            tabGroup.SelectedTabPage = groupPreview;
        }
    }
}
