/*
 * Builds multi-core cable records from a chosen cable type and base number and saves them to the
 * current project. AddMultiCoreCable loads the selected cable number format and derives a mask
 * from it. It passes the mask and the current cable's number to a dialog, then checks the dialog's
 * base number and cable type. It reads the distinct pair numbers and colour codes for that type
 * from the global equipment database and creates one cable per pair, copying locations from
 * cableToWorkWith. Resizing repaints pbConnection, and Dispose releases the designer components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using System.Data;
using DevExpress.Utils.Drawing;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using VectorDraw.Geometry;
using AldaVio.ProjectFile;
using DevExpress.XtraGrid.Views.Grid;
using VectorDraw.Render;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class frmAssignCableNos : XtraForm
    {
        void AddMultiCoreCable()
        {
            CableNoFormatMasterCollection cableMasterFormatColl =
                new CableNoFormatMasterCollection(
                    application.CurrentProjectConnection);
            // Only formats flagged SelectedFormat are loaded, and entry [0] of the result is used
            // below as the active format.
            cableMasterFormatColl.Query
                .Where(cableMasterFormatColl.Query.SelectedFormat == true);
            cableMasterFormatColl.Query.Load();

            CableNumberHelper cnumHelper
                = new CableNumberHelper(application);

            /* Create Cable No Mask */
            CableNoFormatDetailCollection cableDetailCollection =
                cableMasterFormatColl[0].
                    CableNoFormatDetailCollectionByFKCableFormatMaster;
            // The detail rows are ordered by their Order field before the same collection is
            // handed to EnsureRegex.
            cableDetailCollection.Filter =
                cableMasterFormatColl[0].
                    CableNoFormatDetailCollectionByFKCableFormatMaster
                    .AsQueryable()
                    .OrderBy(c => c.Order);

            var cableNoMask = cnumHelper.EnsureRegex(
                cableMasterFormatColl[0],
                cableMasterFormatColl[0].
                    CableNoFormatDetailCollectionByFKCableFormatMaster);
                       
            frmAddMultiCore frmMC = new frmAddMultiCore(application);
            frmMC.Mask = cableNoMask;
            // The dialog starts with the current cable's number as the base, which the user may
            // change.
            frmMC.NumberBase = cableToWorkWith.CableNo;

            if (frmMC.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // An empty base would give cable numbers that begin with "/", so the method stops
            // before anything is created.
            if (String.IsNullOrEmpty(frmMC.NumberBase))
            {
                XtraMessageBox.Show(AldaVio.Translation.xlate.TR("Please enter a Core Base Number"));
                return;
            }

            if (frmMC.SelectedCableType == null)
            {
                XtraMessageBox.Show(AldaVio.Translation.xlate.TR("Please specify cable type..."));
                return;
            }

            /* Create Cables */
            CablePairsCollection coll =
                new CablePairsCollection(
                    application.GlobalEquipmentConnection);
            coll.Query.Where(
                coll.Query.FKCableType
                == frmMC.SelectedCableType.CableTypeGUID.Value);
            // With Distinct and only PairNumber and PairColorCode selected, each number and colour
            // pair comes back once, even if the type lists it on several rows.
            coll.Query.es.Distinct = true;
            coll.Query.Select(coll.Query.PairNumber.Distinct(), coll.Query.PairColorCode);
            coll.Query.Load();

            CablesCollection cablesColl =
                new CablesCollection(
                    application.CurrentProjectConnection);

            // Sorting by PairNumber makes the cables get created in core order.
            coll.Filter = coll.AsQueryable().OrderBy(sel => sel.PairNumber);

            foreach (CablePairs cPair in coll)
            {
                Cables newCable = cablesColl.AddNew();
                newCable.Available = true;
                newCable.CableGUID = Guid.NewGuid();

                // For example, base "C12" and colour code "RD" give the cable number "C12/RD".
                newCable.CableNo =
                    String.Format("{0}/{1}", frmMC.NumberBase, cPair.PairColorCode);
                newCable.MultiCore = true;
                newCable.CableTypeManu =
                    frmMC.SelectedCableType.ManufacturerID;
                newCable.CableType =
                    frmMC.SelectedCableType.CableType;
                newCable.CoreNumber = cPair.PairNumber;
                newCable.CableMask = cableNoMask;
                // The base is also stored on its own, so every core of this cable shares one
                // prefix.
                newCable.CableNoPrefix = frmMC.NumberBase;
                newCable.SRCLoc = cableToWorkWith.SRCLoc;
                newCable.SRCEl = cableToWorkWith.SRCEl;
                newCable.DestLoc = cableToWorkWith.DestLoc;
                newCable.DestEl = cableToWorkWith.DestEl;
            }

            // All new cables are written in one Save after the loop; if the type has no pairs,
            // nothing is added and the message reports 0.
            cablesColl.Save();

            XtraMessageBox.Show(
                String.Format("{0} Cables Created...", cablesColl.Count));

            // This runs only after Save, so the rebinding sees the new cables.
            RebindAvailables();
        }

        void butAddMultiCore_Click(object sender, EventArgs e)
        {
            AddMultiCoreCable();
        }
        
        private void frmAssignCableNos_ResizeEnd(
            object sender, EventArgs e)
        {
 
        }

        private void frmAssignCableNos_Resize(
            object sender, EventArgs e)
        {
            // Invalidate makes pbConnection repaint at its new size.
            pbConnection.Invalidate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is checked before
            // disposing.
            if (disposing && (components != null))
            {
                components.Dispose();               
            }
            base.Dispose(disposing);
        }
    }
}
