/*
 * The form loads the current project's named paths and circuits, the global manufacturers, signal
 * types and cable types, and the project's available cable numbers. It then fills the shared
 * avails list of candidate numbers according to formMode: New offers the cable's own number, Edit
 * adds a number built from the first cable format plus the cable's current number, and Duplicate
 * lists the conflicting cables as in use. RebindAvailables may replace avails, so entries meant to
 * survive are added after it runs. Choosing an entry in the cable-number lookup sets currentStatus
 * and the enabled controls.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Dynamic;
using System.Windows.Forms;
using AldaVio.Translation;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;
using System.Linq;
using AldaVio.Enums;

namespace AldaVio
{
    public partial class frmAssignCableNos : DevExpress.XtraEditors.XtraForm
    {
        #region Overridden Methods
        private void frmAssignCableNos_Load(object sender, EventArgs e)
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            NamedPathsCollection namedPathsCol = new NamedPathsCollection();
            namedPathsCol.es.Connection.Name = application.CurrentProjectConnection.Name;
            namedPathsCol.LoadAll();
            // The collection is loaded unordered; the Filter gives the bound view its order by
            // NamedPath.
            namedPathsCol.Filter = namedPathsCol.OrderBy(o => o.NamedPath);

            namedPathsCollectionBindingSource.DataSource = namedPathsCol;
            NamedPathLookUpEdit.Validated += new EventHandler(NamedPathLookUpEdit_Validated);
            // The stopwatch starts only after RebindLookups, so the reported time leaves out
            // lookup loading; in New mode it is stopped at once.
            Stopwatch sw = new Stopwatch();
            RebindLookups();
            sw.Start();
            if (formMode == FormModes.New)
            {
                sw.Stop();
                simpleLabelItem1.Text = string.Format(xlate.TR("Processing took {0}."), sw.Elapsed.ToString());
                // string.Clone returns the same instance, so NewNumber is simply the cable's
                // current number.
                NewNumber = (string)cableToWorkWith.CableNo.Clone();
                currentStatus = AvailableStatus.New;

                // Any failure while loading available numbers is ignored; the form still opens
                // with the New entry below.
                try
                {
                    RebindAvailables();
                }
                catch
                {
                }

                // This is added after RebindAvailables because that call may replace avails and
                // would drop anything added earlier.
                avails.Add(new CableNoInfo(NewNumber, null, null, null, null, AvailableStatus.New));
                cablesBindingSource.ResetBindings(false);
                CableNoLookUpEdit.Text = NewNumber;
                CableNoLookUpEdit.EditValue = NewNumber;
            }
            else if (formMode == FormModes.Edit)
            {
                try
                {
                    // The number is built from the first format row and the first signal type row;
                    // if either collection is empty the indexer throws, the catch swallows it, and
                    // NewNumber keeps its earlier value.
                    NewNumber = helper.BuildCableNoString(cableToWorkWith, cabFormatCol[0], null, leadingZeros, startingNumber, stCol[0]);
                    avails.Add(new CableNoInfo(NewNumber, null, null, null, null, AvailableStatus.New));

                }
                catch
                {
                }

                sw.Stop();
                simpleLabelItem1.Text = string.Format(xlate.TR("Processing took {0}."), sw.Elapsed.ToString());
                try
                {
                    // Whether or not the reload replaces avails, RebindAvailables appends
                    // NewNumber, so the built number stays offered.
                    RebindAvailables();
                }
                catch
                {
                }

                // The existing number is added after the reload so it is not lost, and it is
                // marked in use; an empty number is not listed.
                if (!string.IsNullOrEmpty(cableToWorkWith.CableNo))
                {
                    avails.Add(new CableNoInfo(cableToWorkWith.CableNo, null, null, null, null, AvailableStatus.ExistingInUse));
                }
                currentStatus = AvailableStatus.ExistingInUse;
                RebindLookups();
                EnableControls(cableToWorkWith.CableNo);
            }
            else if (formMode == FormModes.Duplicate)
            {
                // Only the upper bound is checked: with an index past the end, NewNumber keeps its
                // earlier value and is still written to the cable.
                if (listOfErrorCablesSelectedIndex <= (listOfErrorCables.Count - 1))
                {
                    NewNumber = listOfErrorCables[listOfErrorCablesSelectedIndex].CableNo;
                }
                
                cableToWorkWith.CableNo = NewNumber;
                // Every conflicting cable is shown as in use so the user can tell them apart from
                // free numbers.
                foreach (CableNoInfo inf in listOfErrorCables)
                {
                    inf.Status = AvailableStatus.ExistingInUse;
                    avails.Add(inf);
                }
                sw.Stop();
                simpleLabelItem1.Text = string.Format(xlate.TR("Processing took {0}."), sw.Elapsed.ToString());
                RebindAvailables();
                // The editors are bound to the cable itself rather than to a collection.
                cablesBindingSource.DataSource = cableToWorkWith;
                currentStatus = AvailableStatus.New;
            }

            // Edited cables keep their stored manufacturer and type; other modes take them from
            // the signal type.
            if (formMode != FormModes.Edit)
            {
                defaultCableManu = application.Settings.ProjectSettings.DefaultCableManufacturer;
                defaultCableType = application.Settings.ProjectSettings.DefaultCableType;
                SignalTypesCollection signalTypesCol = new SignalTypesCollection();
                signalTypesCol.es.Connection.Name = application.GlobalEquipmentConnection.Name;
                signalTypesCol.Query.Where(signalTypesCol.Query.Type == cableToWorkWith.SignalType);
                if (signalTypesCol.Query.Load())
                {
                    // Empty fields on the signal type fall back to the project defaults; if no
                    // signal type matches, the cable is left unchanged.
                    cableToWorkWith.CableTypeManu = string.IsNullOrEmpty(signalTypesCol[0].CableManu) ? defaultCableManu : signalTypesCol[0].CableManu;
                    cableToWorkWith.CableType = string.IsNullOrEmpty(signalTypesCol[0].CableType) ? defaultCableType : signalTypesCol[0].CableType;
                    // The editors read the cable before these were set: they show them now.
                    cablesBindingSource.ResetBindings(false);
                }
            }
            CircuitsCollection circuitsCol = new CircuitsCollection();
            circuitsCol.es.Connection.Name = application.CurrentProjectConnection.Name;
            circuitsCol.LoadAll();
            // Setting DataSource to null before reassigning forces the bound controls to rebind;
            // the same pattern is used throughout.
            circuitsCollectionBindingSource.DataSource = null;
            circuitsCollectionBindingSource.DataSource = circuitsCol;
            EnableMultiCoreControls();
            FillPinoutCombo();
            UseWaitCursor = false;
        }

        /// <summary>
        /// Reloads all lookup sources from the global equipment database and then narrows the cable
        /// types to the selected manufacturer.
        /// </summary>
        private void RebindLookups()
        {
            ManufacturersCollection manuCol = new ManufacturersCollection();
            manuCol.es.Connection.Name = application.GlobalEquipmentConnection.Name;
            manuCol.Query.Where(manuCol.Query.DisplayInCableTypes == true);
            manuCol.Query.Load();
            manufacturersCollectionBindingSource.DataSource = null;
            manufacturersCollectionBindingSource.DataSource = manuCol;

            // Only manufacturers marked for cable types are loaded; the Filter sorts them by name.
            manuCol.Filter = manuCol.OrderBy(o => o.ManufacturerName);

            SignalTypesCollection stCol = new SignalTypesCollection();
            stCol.es.Connection.Name = application.GlobalEquipmentConnection.Name;
            stCol.LoadAll();
            stCol.Filter = stCol.OrderBy(o => o.Type);
            signalTypesCollectionBindingSource.DataSource = null;
            signalTypesCollectionBindingSource.DataSource = stCol;

            // ctCol is a field so that RebindCts can filter the same loaded collection without
            // reading it again.
            ctCol.es.Connection.Name = application.GlobalEquipmentConnection.Name;
            ctCol.LoadAll();
            cableTypesCollectionBindingSource.DataSource = null;
            cableTypesCollectionBindingSource.DataSource = ctCol;
            RebindCts();
        }

        /// <summary>
        /// With no manufacturer value it returns without changes; an empty value clears the filter
        /// so every cable type shows; otherwise only types of the manufacturer whose name matches
        /// the lookup's text remain, and if no manufacturer matches, the previous filter stays.
        /// </summary>
        private void RebindCts()
        {
            if (CableTypeManuLookUpEdit.EditValue == null) return;
            cableTypesCollectionBindingSource.DataSource = null;
            if (string.IsNullOrEmpty(CableTypeManuLookUpEdit.EditValue.ToString()))
                ctCol.Filter = null;
            else
            {
                ManufacturersCollection manuCol = new ManufacturersCollection();
                manuCol.es.Connection.Name = application.GlobalEquipmentConnection.Name;
                manuCol.Query.Where(manuCol.Query.ManufacturerName == CableTypeManuLookUpEdit.Text);
                if (manuCol.Query.Load())
                    ctCol.Filter = ctCol.Where(f => f.ManufacturerID == manuCol[0].ManufacturerID);
            }

            cableTypesCollectionBindingSource.DataSource = null;
            cableTypesCollectionBindingSource.DataSource = ctCol;
        }

        private void RebindAvailables()
        {
            // Without a cable format nothing is reloaded and avails and the bindings are left as
            // they are.
            if (cabFormatCol.Count == 0) return;
            string likestr = helper.GetLikeString(cableToWorkWith, cabFormatCol[0]);
            // showMode is fixed to ShowAll, so the query takes every cable flagged Available,
            // ordered by number and then core.
            AvailableShowModes showMode = AvailableShowModes.ShowAll;
            CablesCollection cabCol = new CablesCollection();
            cabCol.es.Connection.Name = application.CurrentProjectConnection.Name;
            if (showMode == AvailableShowModes.ShowAll)
            {
                cabCol.Query.Where(cabCol.Query.Available == true);
                cabCol.Query.OrderBy(cabCol.Query.CableNo, esOrderByDirection.Ascending);
                cabCol.Query.OrderBy(cabCol.Query.CoreNumber, esOrderByDirection.Ascending);
            }
            else if (!string.IsNullOrEmpty(likestr))
            {
                cabCol.Query.Where(cabCol.Query.CableMask == cabFormatCol[0].FormatMaskSimple, cabCol.Query.CableNo.Like(likestr));
            }
            else
            {
                cabCol.Query.Where(cabCol.Query.CableMask == cabFormatCol[0].FormatMaskSimple);
            }

            // avails is replaced only when the query returns rows; otherwise the existing list is
            // extended.
            if (cabCol.Query.Load())

                avails = helper.GetAvailableList(cabCol, false, cabFormatCol[0].FormatMaskComplex);

            avails.Add(new CableNoInfo(NewNumber, null, null, null, null, AvailableStatus.New));

            // Conflicting cables from a Duplicate run are appended so they stay selectable after
            // every reload.
            if (listOfErrorCables != null)
            {
                foreach (CableNoInfo inf in listOfErrorCables)
                {
                    avails.Add(inf);
                }
            }

            cableNoInfoBindingSource.DataSource = null;
            cableNoInfoBindingSource.DataSource = avails;
            // The lookup's DataSource is reset as well as the binding source so the dropdown picks
            // up the new list.
            CableNoLookUpEdit.Properties.DataSource = null;
            CableNoLookUpEdit.Properties.DataSource = cableNoInfoBindingSource;
            cableNoInfoBindingSource.ResetBindings(false);
            
        }
        #endregion

        #region Event Handling
        private void CableNoLookUpEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only a normal close, meaning a value was chosen, changes status; a cancelled popup
            // leaves everything as it was.
            if (e.CloseMode != PopupCloseMode.Normal) return;
            // The first entry whose number matches sets currentStatus; if none matches, the
            // previous status is kept.
            foreach (CableNoInfo inf in avails)
            {
                if (inf.CableNo == e.Value.ToString())
                {
                    currentStatus = inf.Status;
                    break;
                }
            }
            string cableNo = e.Value.ToString();
            EnableControls(cableNo);

        }

        #endregion

    }
}
