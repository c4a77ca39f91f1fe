using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;




using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Generics;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using EntitySpaces.Interfaces;

namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// NoInlining keeps the JIT from folding this large setup block into its caller. It ends
        /// with EndInit and ResumeLayout calls, so it must run after the matching BeginInit and
        /// SuspendLayout calls and before the form loads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart7()
        {
            this.lblUDSCap.Name = "";
            this.lblUDSCap.Size = new System.Drawing.Size(553, 17);
            this.lblUDSCap.TextSize = new System.Drawing.Size(74, 13);

            this.pageMechForms.Controls.Add(this.gridControlMechStencil);
            this.pageMechForms.Name = "";
            this.pageMechForms.Size = new System.Drawing.Size(715, 330);
            this.pageMechForms.Text = "";

            this.gridControlMechStencil.DataSource = this.mechanicalStencilInfoBindingSource;
            this.gridControlMechStencil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMechStencil.Location = new System.Drawing.Point(0, 0);
            this.gridControlMechStencil.MainView = this.lvMechStencils;
            this.gridControlMechStencil.Name = "";
            this.gridControlMechStencil.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemPictureEdit3});
            this.gridControlMechStencil.Size = new System.Drawing.Size(715, 330);
            this.gridControlMechStencil.TabIndex = 0;
            this.gridControlMechStencil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.lvMechStencils});
            this.gridControlMechStencil.Click += new System.EventHandler(this.gridControlStockShapes_Click);

            this.mechanicalStencilInfoBindingSource.DataSource = typeof(MechanicalStencilInfo);

            this.lvMechStencils.CardMinSize = new System.Drawing.Size(226, 215);
            this.lvMechStencils.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
                this.colStencilName,
                this.colImage,
                this.colDescription2});
            this.lvMechStencils.GridControl = this.gridControlMechStencil;
            this.lvMechStencils.Name = "";
            this.lvMechStencils.OptionsView.AllowHotTrackFields = false;
            this.lvMechStencils.OptionsView.ShowCardCaption = false;
            this.lvMechStencils.OptionsView.ShowCardLines = false;
            this.lvMechStencils.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.lvMechStencils.TemplateCard = this.layoutViewCard1;

            this.colStencilName.Caption = "";
            this.colStencilName.FieldName = "";
            this.colStencilName.LayoutViewField = this.layoutViewField_colStencilName;
            this.colStencilName.Name = "";

            this.layoutViewField_colStencilName.EditorPreferredWidth = 311;
            this.layoutViewField_colStencilName.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colStencilName.Name = "";
            this.layoutViewField_colStencilName.Size = new System.Drawing.Size(315, 20);
            this.layoutViewField_colStencilName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colStencilName.TextVisible = false;

            this.colImage.Caption = "";
            this.colImage.ColumnEdit = this.repositoryItemPictureEdit3;
            this.colImage.FieldName = "";
            this.colImage.LayoutViewField = this.layoutViewField_colImage;
            this.colImage.Name = "";

            this.repositoryItemPictureEdit3.Name = "";

            this.layoutViewField_colImage.EditorPreferredWidth = 311;
            this.layoutViewField_colImage.Location = new System.Drawing.Point(0, 40);
            this.layoutViewField_colImage.Name = "";
            this.layoutViewField_colImage.Size = new System.Drawing.Size(315, 134);
            this.layoutViewField_colImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colImage.TextVisible = false;

            this.colDescription2.Caption = "";
            this.colDescription2.FieldName = "";
            this.colDescription2.LayoutViewField = this.layoutViewField_colDescription2;
            this.colDescription2.Name = "";

            this.layoutViewField_colDescription2.EditorPreferredWidth = 311;
            this.layoutViewField_colDescription2.Location = new System.Drawing.Point(0, 20);
            this.layoutViewField_colDescription2.Name = "";
            this.layoutViewField_colDescription2.Size = new System.Drawing.Size(315, 20);
            this.layoutViewField_colDescription2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colDescription2.TextVisible = false;

            this.layoutViewCard1.CaptionImageVisible = false;
            this.layoutViewCard1.CustomizationFormText = "";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutViewField_colStencilName,
                this.layoutViewField_colImage,
                this.layoutViewField_colDescription2});
            this.layoutViewCard1.Name = "";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "";

            this.layoutControlGroup9.CustomizationFormText = "";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem36,
                this.layoutControlItem35,
                this.splitterItem1,
                this.layoutControlItem54,
                this.layoutControlItem60,
                this.emptySpaceItem1,
                this.simpleLabelItem1,
                this.layoutControlItem28,
                this.layoutControlItem64});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "";
            this.layoutControlGroup9.Size = new System.Drawing.Size(745, 676);
            this.layoutControlGroup9.TextVisible = false;

            this.layoutControlItem36.Control = this.propertyGridControlDisplayProps;
            this.layoutControlItem36.CustomizationFormText = "";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 393);
            this.layoutControlItem36.Name = "";
            this.layoutControlItem36.Size = new System.Drawing.Size(725, 155);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;

            this.layoutControlItem35.Control = this.tabShapes;
            this.layoutControlItem35.CustomizationFormText = "";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "";
            this.layoutControlItem35.Size = new System.Drawing.Size(725, 362);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;

            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "";
            this.splitterItem1.Location = new System.Drawing.Point(0, 362);
            this.splitterItem1.Name = "";
            this.splitterItem1.Size = new System.Drawing.Size(725, 5);

            this.layoutControlItem54.Control = this.propertyDescriptionControl1;
            this.layoutControlItem54.CustomizationFormText = "";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 548);
            this.layoutControlItem54.Name = "";
            this.layoutControlItem54.Size = new System.Drawing.Size(725, 108);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;

            this.layoutControlItem60.Control = this.butSetProjectDefault;
            this.layoutControlItem60.CustomizationFormText = "";
            this.layoutControlItem60.Location = new System.Drawing.Point(118, 367);
            this.layoutControlItem60.Name = "";
            this.layoutControlItem60.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;

            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "";
            this.emptySpaceItem1.Location = new System.Drawing.Point(98, 367);
            this.emptySpaceItem1.Name = "";
            this.emptySpaceItem1.Size = new System.Drawing.Size(20, 26);
            this.emptySpaceItem1.Text = "";
            this.emptySpaceItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 367);
            this.simpleLabelItem1.Name = "";
            this.simpleLabelItem1.Size = new System.Drawing.Size(98, 26);
            this.simpleLabelItem1.Text = "";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(86, 13);

            this.layoutControlItem28.Control = this.butClearProjectDefault;
            this.layoutControlItem28.CustomizationFormText = "";
            this.layoutControlItem28.Location = new System.Drawing.Point(378, 367);
            this.layoutControlItem28.Name = "";
            this.layoutControlItem28.Size = new System.Drawing.Size(181, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;

            this.layoutControlItem64.Control = this.butClearDeviceSettings;
            this.layoutControlItem64.CustomizationFormText = "";
            this.layoutControlItem64.Location = new System.Drawing.Point(559, 367);
            this.layoutControlItem64.Name = "";
            this.layoutControlItem64.Size = new System.Drawing.Size(166, 26);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;

            this.layoutControlGroup1.CustomizationFormText = "";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem8,
                this.layoutControlItem9,
                this.layoutControlItem1,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.emptySpaceItem7,
                this.emptySpaceItem5,
                this.layoutControlItem33,
                this.layoutControlItem2,
                this.lblEdit,
                this.layoutControlGroup11,
                this.emptySpaceItem4,
                this.emptySpaceItem8,
                this.itemForrgView});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(969, 720);
            this.layoutControlGroup1.TextVisible = false;

            this.layoutControlItem3.Control = this.butAddEquipment;
            this.layoutControlItem3.CustomizationFormText = "";
            this.layoutControlItem3.Location = new System.Drawing.Point(755, 454);
            this.layoutControlItem3.Name = "";
            this.layoutControlItem3.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;

            this.layoutControlItem4.Control = this.butDelete;
            this.layoutControlItem4.CustomizationFormText = "";
            this.layoutControlItem4.Location = new System.Drawing.Point(755, 480);
            this.layoutControlItem4.Name = "";
            this.layoutControlItem4.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;

            this.layoutControlItem5.Control = this.butAddtoDrawing;
            this.layoutControlItem5.CustomizationFormText = "";
            this.layoutControlItem5.Location = new System.Drawing.Point(755, 506);
            this.layoutControlItem5.Name = "";
            this.layoutControlItem5.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;

            this.layoutControlItem8.Control = this.butExit;
            this.layoutControlItem8.CustomizationFormText = "";
            this.layoutControlItem8.Location = new System.Drawing.Point(755, 682);
            this.layoutControlItem8.Name = "";
            this.layoutControlItem8.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;

            this.layoutControlItem9.Control = this.xtraTabControl1;
            this.layoutControlItem9.CustomizationFormText = "";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "";
            this.layoutControlItem9.Size = new System.Drawing.Size(755, 708);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;

            this.layoutControlItem1.Control = this.butAddManu;
            this.layoutControlItem1.CustomizationFormText = "";
            this.layoutControlItem1.Location = new System.Drawing.Point(755, 428);
            this.layoutControlItem1.Name = "";
            this.layoutControlItem1.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;

            this.layoutControlItem6.Control = this.butAddToProj;
            this.layoutControlItem6.CustomizationFormText = "";
            this.layoutControlItem6.Location = new System.Drawing.Point(755, 532);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(158, 26);
            this.layoutControlItem6.Name = "";
            this.layoutControlItem6.Size = new System.Drawing.Size(192, 76);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;

            this.layoutControlItem7.Control = this.butAddDocument;
            this.layoutControlItem7.CustomizationFormText = "";
            this.layoutControlItem7.Location = new System.Drawing.Point(755, 645);
            this.layoutControlItem7.Name = "";
            this.layoutControlItem7.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;

            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "";
            this.emptySpaceItem7.Location = new System.Drawing.Point(836, 0);
            this.emptySpaceItem7.Name = "";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 22);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);

            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "";
            this.emptySpaceItem5.Location = new System.Drawing.Point(947, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 708);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem33.Control = this.pePreview;
            this.layoutControlItem33.CustomizationFormText = "";
            this.layoutControlItem33.FillControlToClientArea = false;
            this.layoutControlItem33.Location = new System.Drawing.Point(846, 0);
            this.layoutControlItem33.Name = "";
            this.layoutControlItem33.Size = new System.Drawing.Size(101, 22);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlItem33.TrimClientAreaToControl = false;

            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.CustomizationFormText = "";
            this.layoutControlItem2.Location = new System.Drawing.Point(755, 22);
            this.layoutControlItem2.Name = "";
            this.layoutControlItem2.Size = new System.Drawing.Size(192, 196);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;

            this.lblEdit.AllowHide = false;
            this.lblEdit.AllowHotTrack = false;
            this.lblEdit.AppearanceItemCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdit.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lblEdit.AppearanceItemCaption.Options.UseFont = true;
            this.lblEdit.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblEdit.CustomizationFormText = "";
            this.lblEdit.Location = new System.Drawing.Point(755, 0);
            this.lblEdit.Name = "";
            this.lblEdit.Size = new System.Drawing.Size(81, 22);
            this.lblEdit.Text = "";
            this.lblEdit.TextSize = new System.Drawing.Size(73, 18);
            this.lblEdit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlGroup11.CustomizationFormText = "";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem10});
            this.layoutControlGroup11.Location = new System.Drawing.Point(755, 247);
            this.layoutControlGroup11.Name = "";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup11.Size = new System.Drawing.Size(192, 181);
            this.layoutControlGroup11.Text = "";

            this.layoutControlItem10.Control = this.rgMode;
            this.layoutControlItem10.CustomizationFormText = "";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(182, 153);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(182, 153);
            this.layoutControlItem10.Name = "";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.ShowInCustomizationForm = false;
            this.layoutControlItem10.Size = new System.Drawing.Size(182, 153);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;

            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "";
            this.emptySpaceItem4.Location = new System.Drawing.Point(755, 608);
            this.emptySpaceItem4.Name = "";
            this.emptySpaceItem4.Size = new System.Drawing.Size(192, 37);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "";
            this.emptySpaceItem8.Location = new System.Drawing.Point(755, 671);
            this.emptySpaceItem8.Name = "";
            this.emptySpaceItem8.Size = new System.Drawing.Size(192, 11);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);

            this.itemForrgView.Control = this.rgView;
            this.itemForrgView.CustomizationFormText = "";
            this.itemForrgView.Location = new System.Drawing.Point(755, 218);
            this.itemForrgView.MaxSize = new System.Drawing.Size(0, 29);
            this.itemForrgView.MinSize = new System.Drawing.Size(92, 29);
            this.itemForrgView.Name = "";
            this.itemForrgView.Size = new System.Drawing.Size(192, 29);
            this.itemForrgView.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemForrgView.TextSize = new System.Drawing.Size(0, 0);
            this.itemForrgView.TextVisible = false;

            this.globalManufacturersCollectionBindingSource.DataMember = "";
            this.globalManufacturersCollectionBindingSource.DataSource = this.dataAccessBindingSource;

            this.popupContainerEdit1.EditValue = "";
            this.popupContainerEdit1.Location = new System.Drawing.Point(111, 365);
            this.popupContainerEdit1.Name = "";
            this.popupContainerEdit1.Size = new System.Drawing.Size(50, 20);
            this.popupContainerEdit1.StyleController = this.layoutControl4;
            this.popupContainerEdit1.TabIndex = 13;

            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;

            this.timerStartComm.Interval = 2000;
            this.timerStartComm.Tick += new System.EventHandler(this.timerStartComm_Tick);

            this.tmrSBReseter.Interval = 5000;
            this.tmrSBReseter.Tick += new System.EventHandler(this.tmrSBReseter_Tick);

            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 606);
            this.emptySpaceItem6.Name = "";
            this.emptySpaceItem6.Size = new System.Drawing.Size(772, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);

            this.stockShapesInfoBindingSource1.DataSource = typeof(StockShapesInfo);

            this.tmrSelectAll.Tick += new System.EventHandler(this.tmrSelectAll_Tick);

            this.tmrShowTip.Interval = 500;
            this.tmrShowTip.Tick += new System.EventHandler(this.tmrShowTip_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 742);
            this.Controls.Add(this.MainLayoutControl);
            this.Controls.Add(this.popupContainerControlPreview);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEquipmentLibrary_FormClosing);
            this.Load += new System.EventHandler(this.EquipmentLibrary_Load);
            this.VisibleChanged += new System.EventHandler(this.frmEquipmentLibrary_VisibleChanged);

            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureStockShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStockShapes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockShapesInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewStockShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colShapeImage1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDescription1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pePreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlPreview)).EndInit();
            this.popupContainerControlPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabpageFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ratingControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRatings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentRatingsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beNav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCommServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLocalDb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCommServOpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForRatingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            this.tabpageDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboACDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWeight)).EndInit();
        }
    }
}
