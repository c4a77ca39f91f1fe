/*
 * Fills the backbone form's lookup lists from two databases: cable types come from the global
 * equipment connection, and systems and their locations come from the current project connection.
 * LoadCombos loads the cable types, calls BindSysCols to bind the from and to system lists, and
 * then rebuilds both location combo boxes. BindSysCols reads the current text of the location
 * combos, so which systems it binds depends on what those combos hold when it runs.
 */
#region Using directives

using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using System.Linq.Expressions;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Net.NetworkInformation;

#endregion

namespace AldaVio.TALDAREN.MIBETO.Core
{
    public partial class frmNewBackBone : XtraForm, IGlobalDrawingSettingsChanged
    {
        private void LoadCombos()
        {
            var cableTypesCollection = new AldaVio.GlobalDataAccess.CableTypesCollection(workSpace.GlobalEquipmentConnection);
            cableTypesCollection.LoadAll();
            cableTypesCollection.Filter = cableTypesCollection.AsQueryable()
                .OrderBy(l => l.ManufacturerID)
                .OrderBy(l=>l.CableType);

            cableTypesCollectionBindingSource.DataSource = cableTypesCollection;
            BindSysCols();
            SystemsCollection allSystems = new AldaVio.ProjectFile.DAL.SystemsCollection();
            allSystems.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            // Selecting only Location with Distinct yields one row per location, and only the
            // Location column is populated on those rows.
            allSystems.Query.es.Distinct = true;
            allSystems.Query.Select(allSystems.Query.Location);
            allSystems.Query.Load();
            allSystems.Filter = allSystems.AsQueryable().OrderBy(i => i.Location);

            cboFromLoc.Properties.Items.Clear();
            // The leading empty entry lets the user pick no location, which BindSysCols treats as
            // a request for all systems.
            cboFromLoc.Properties.Items.Add(string.Empty);
            cboToLoc.Properties.Items.Clear();
            cboToLoc.Properties.Items.Add(string.Empty);
            foreach (var item in allSystems)
            {
                // Null or empty locations are skipped, so the blank choice appears only once, as
                // the first item.
                if (!string.IsNullOrEmpty(item.Location))
                {
                    cboFromLoc.Properties.Items.Add(item.Location);
                    cboToLoc.Properties.Items.Add(item.Location);
                }
            }

        }

        private void BindSysCols()
        {
            SystemsCollection SysFrom = new AldaVio.ProjectFile.DAL.SystemsCollection(this.workSpace.CurrentProjectConnection);
            SystemsCollection SysTo = new AldaVio.ProjectFile.DAL.SystemsCollection(this.workSpace.CurrentProjectConnection);
            
            // Empty text loads every system, while any other text loads only the systems whose
            // Location equals that text exactly.
            if (string.IsNullOrEmpty(cboFromLoc.Text))
                SysFrom.LoadAll();
            else
            {
                SysFrom.Query.Where(SysFrom.Query.Location == cboFromLoc.Text);
                SysFrom.Query.Load();
            }
            if (string.IsNullOrEmpty(cboToLoc.Text))
                SysTo.LoadAll();
            else
            {
                SysTo.Query.Where(SysTo.Query.Location == cboToLoc.Text);
                SysTo.Query.Load();
            }

            SysFrom.Filter = SysFrom.AsQueryable().OrderBy(i => i.Sysname);
            SysTo.Filter = SysTo.AsQueryable().OrderBy(i => i.Sysname);

            // Each source is set to null first, so the previous collection is detached before the
            // new one is attached.
            systemsCollectionBindingSourceFrom.DataSource = null;
            SystemsCollectionBindingSourceTo.DataSource = null;


            systemsCollectionBindingSourceFrom.DataSource = SysFrom;
            SystemsCollectionBindingSourceTo.DataSource = SysTo;

            // Passing false refreshes the bound controls' items without rereading the list's
            // schema.
            systemsCollectionBindingSourceFrom.ResetBindings(false);
            SystemsCollectionBindingSourceTo.ResetBindings(false);
        }

    }
}
