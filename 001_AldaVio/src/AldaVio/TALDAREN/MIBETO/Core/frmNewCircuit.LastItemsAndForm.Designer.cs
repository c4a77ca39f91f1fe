#region Using directives

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using VectorDraw.Professional.Constants;
using VectorDraw.Generics;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Actions;

using AldaVio.Interfaces;

#endregion

namespace AldaVio.TALDAREN.MIBETO.Core
{
  public partial class frmNewCircuit : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
  {
    #region this was in InitializeComponent()

    /// <summary>
    /// Finishes the form setup. Each EndInit must come after every property set on its component,
    /// because ISupportInitialize controls may hold off applying settings until then.
    /// ResumeLayout(false) comes last and forces no layout pass. NoInlining keeps this large body
    /// as its own method instead of merging it into its caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeComponentPart5()
    {
      layoutControlItem40.TextVisible = false;
      this.layoutControlItem42.Control = this.ceUseDestSys;
      this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
      this.layoutControlItem42.Location = new System.Drawing.Point(449, 52);
      this.layoutControlItem42.Name = "layoutControlItem42";
      this.layoutControlItem42.Size = new System.Drawing.Size(208, 24);
      this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem42.TextVisible = false;
      this.layoutControlItem43.Control = this.ceUseDestCFE;
      this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
      this.layoutControlItem43.Location = new System.Drawing.Point(449, 76);
      this.layoutControlItem43.Name = "layoutControlItem43";
      this.layoutControlItem43.Size = new System.Drawing.Size(208, 24);
      this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem43.TextVisible = false;

      cablesColBSRight.DataSource = typeof (AldaVio.ProjectFile.DAL.CablesCollection);

      graphicalOverlay1.Enabled = true;
      graphicalOverlay1.Paint += new System.EventHandler<System.Windows.Forms.PaintEventArgs>(this.graphicalOverlay1_Paint);

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1325, 627);
      this.Controls.Add(this.popupCFE);
      this.Controls.Add(this.layoutControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "frmNewCircuit";
      this.Text = "New Circuit";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewCircuit_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNewCircuit_FormClosed);
      this.Load += new System.EventHandler(this.frmNewCircuit_Load);

      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spinLength.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceShowAll.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceShortest.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinMaxIterations.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinSearchDepth.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceOneWinner.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceUseDestCFE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceUseDestSys.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcSys.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcCFE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinStartingOrdinal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceShowBBOnly.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboUsePassNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceShowAllOuts.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinCurrentOrdinal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.beFromEquip.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueSystemsAtDest.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemsAtDestBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridProposedManual)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PreviewCablesColBSManual)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvProposedManual)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueLastSys.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueFirstSys.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cablesColBSLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvAutofind)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinCount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.inputsCollectionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.outputsCollectionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueMasterSrcSys.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueMasterDestSys.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueCustomer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.customersCollectionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboITSystem.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.beSrcCFE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupCFE)).EndInit();
      this.popupCFE.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.beDestCFE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.beCircuitName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.theTabbedGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupManual)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForGridFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblJumperInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForGridTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitRight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupAuto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cablesColBSRight)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion // this was in InitializeComponent()

  }
}
