/*
 * Imports system names from the loaded file into the current project, one new system per row. For
 * each row it reads the SysName and Location columns and skips the row with an error when the name
 * is empty or already used at that location; otherwise it creates the system. Manufacturer and
 * Equipment cells are looked up in the global equipment database and added there when absent.
 * Every other column is written to the field it is mapped to in dataTableColumns, and the selected
 * name format mask is stored on each new system before it is saved. Progress goes to pbOutput,
 * messages and an error total go through SetOutputText, and the workspace is told to refresh at
 * the end.
 */
using DevExpress.XtraGrid;
using System;
using System.Data;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using System.Linq;
using System.Linq.Expressions;
using AldaVio.Translation;

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
    {
        private Workspace workSpace;
        /// <summary>
        /// Built by MapColumns with one row per column of dataTableImport, in the same order, so
        /// row i's second cell names the field that import column i is written to.
        /// </summary>
        private DataTable dataTableColumns;
        /// <summary>
        /// Stays null until a file is loaded; Run refuses to start a job while it is null.
        /// </summary>
        private DataTable dataTableImport;
        private DevExpress.XtraEditors.ProgressBarControl pbOutput;
        private DevExpress.XtraEditors.ListBoxControl listOut;
        private void ImportSysNames()
        {
            EquipmentCollection newGlobalEquipmentCollection = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
            ManufacturersCollection newManufacturerCollection = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
            SystemsCollection newProjectSystemCollection = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
            SystemsCollection existingProjectSystemCollection = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
            SysNameHelper sh = new SysNameHelper(workSpace);
            SysNameFormatMasterCollection formats = new SysNameFormatMasterCollection();
            // The selected format is read from the project database rather than the global one.
            formats.es.Connection.Name = workSpace.CurrentProjectConnection.Name; ;
            formats.Query.Where(formats.Query.SelectedFormat == true);
            string mask = null;
            // When no format is selected, mask stays null and each new system is saved with a null
            // SysNameMask.
            if (formats.Query.Load())
            {
                // The detail rows are put in Order sequence before EnsureRegex receives them.
                formats[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Filter = formats[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable().OrderBy(t => t.Order);
                sh.EnsureRegex(formats[0], formats[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
                mask = formats[0].FormatMaskSimple;
            }
            // Holds every system already in the project; new systems are added to this same
            // collection, and each row saves it through sys.GetCollection().
            existingProjectSystemCollection.LoadAll();
            string locDelimiter = workSpace.Settings.ProjectSettings.LocationDelimeter;
            listOut.Items.Clear();
            listOut.Refresh();
            // With no rows, Maximum becomes -1, the loop does not run, and only the summary is
            // written.
            pbOutput.Properties.Maximum = dataTableImport.Rows.Count - 1;
            int count = 0;
            int errors = 0;
            for (int x = 0; x <= dataTableImport.Rows.Count - 1; x++)
            {
                newProjectSystemCollection = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                // Reset for each row so an empty or missing Manufacturer cell leaves this
                // collection empty, and new equipment then gets no manufacturer link from an
                // earlier row.
                newManufacturerCollection = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
                DataRow r = dataTableImport.Rows[x];
                pbOutput.EditValue = x;
                pbOutput.Refresh();
                Systems sys = null;

                //Add the SysName
                int idxSysname = -1;
                idxSysname = GetIndexFromCaption("SysName");
                int idxLocation = -1;
                idxLocation = GetIndexFromCaption("Location");
                string locfilt = string.Empty;
                string elefilt = string.Empty;
                if (idxLocation != -1)
                {
                    if (!string.IsNullOrEmpty(r[idxLocation].ToString()))
                    {
                        // The location is split at its last delimiter: the part before it is the
                        // system's Location and the part after it is its Elevation. With delimiter
                        // ".", "DECK1.ROOM2.3" gives Location "DECK1.ROOM2" and Elevation "3";
                        // without a delimiter the whole cell is the Location and the Elevation is
                        // empty.
                        int pos = r[idxLocation].ToString().LastIndexOf(locDelimiter);
                        if (pos != -1)
                        {
                            locfilt = r[idxLocation].ToString().Substring(0, pos);
                            elefilt = r[idxLocation].ToString().Substring(pos + 1);
                        }
                        else
                        {
                            locfilt = r[idxLocation].ToString();
                        }
                    }
                }
                if (idxSysname != -1)
                {
                    if (!string.IsNullOrEmpty(r[idxSysname].ToString()))
                    {
                        //Add the System Name
                        newProjectSystemCollection = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                        SystemsQuery qry = new SystemsQuery();
                        // A name counts as a duplicate only at the same Location, so the same
                        // SysName may be imported at another location; Elevation plays no part in
                        // the check.
                        qry.Where(qry.Sysname == r[idxSysname].ToString() && qry.Location == locfilt);
                        if (!newProjectSystemCollection.Load(qry))
                        {
                            sys = existingProjectSystemCollection.AddNew();
                            sys.Sysname = r[idxSysname].ToString();
                            sys.Location = locfilt;
                            sys.Elevation = elefilt;
                        }
                        else
                        {
                            //this sysname already exists
                            errors++;
                            SetOutputText(string.Format(xlate.TR("{0} Sysname already exists in the project"), r[idxSysname].ToString()));
                            // The row is skipped before any manufacturer or equipment is created,
                            // so nothing from it reaches either database.
                            continue;
                        }
                    }
                    else
                    {
                        errors++;
                        SetOutputText(string.Format(xlate.TR("row {0} contains no Sysname (skipped)"), x.ToString()));
                        continue;
                    }
                }
                else
                {
                    errors++;
                    // Without the column, every row is skipped and counted, so the error total
                    // equals the row count.
                    SetOutputText(xlate.TR("The required SysName column could not be found"));
                    continue;
                }
                //Add as needed a System to the local project
                if (sys == null) sys = existingProjectSystemCollection.AddNew();

                int n = -1;
                n = GetIndexFromCaption("Manufacturer");
                if (n != -1)
                {
                    if (!string.IsNullOrEmpty(r[n].ToString()))
                    {
                        //Add Manufacturer
                        newManufacturerCollection = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
                        ManufacturersQuery qry = new ManufacturersQuery();
                        qry.Where(qry.ManufacturerName == r[n].ToString());
                        // The manufacturer is matched by name; a new one uses that name as its ID
                        // too and is saved right away, before the system itself is saved.
                        if (!newManufacturerCollection.Load(qry))
                        {
                            Manufacturers man = newManufacturerCollection.AddNew();
                            man.ManufacturerID = r[n].ToString();
                            man.ManufacturerName = r[n].ToString();
                            man.DisplayInEquipment = true;
                            man.GetCollection().Save();
                            sys.Manufacturer = man.ManufacturerName;
                            SetOutputText(string.Format(xlate.TR("Added Manufacturer {0}"), man.ManufacturerName));
                        }
                        else
                        {
                            sys.Manufacturer = newManufacturerCollection[0].ManufacturerName;
                        }
                    }
                }
                int d = -1;
                d = GetIndexFromCaption("Equipment");
                if (d != -1)
                {
                    if (!string.IsNullOrEmpty(r[d].ToString()))
                    {
                        //Add Equipment Name
                        newGlobalEquipmentCollection = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
                        EquipmentQuery qry = new EquipmentQuery();
                        qry.Where(qry.EquipmentName == r[d].ToString());
                        // New equipment is saved as a Device, linked to the manufacturer found or
                        // added for this row, if any.
                        if (!newGlobalEquipmentCollection.Load(qry))
                        {
                            Equipment eq = newGlobalEquipmentCollection.AddNew();
                            eq.EquipmentName = r[d].ToString();
                            eq.EquipmentDescription = xlate.TR("Added by TASTools import utility");
                            eq.EquipmentType = xlate.TR("Device"); //default all imports to device type
                            if (newManufacturerCollection.Count > 0)
                            {
                                eq.FKManufacturer = newManufacturerCollection[0].ManuGUID;
                                eq.ManufacturerID = newManufacturerCollection[0].ManufacturerID;
                            }
                            eq.GetCollection().Save();
                            sys.EquipmentName = eq.EquipmentName;
                            SetOutputText(string.Format(xlate.TR("Added Equipment {0}"), eq.EquipmentName));
                        }
                        else
                        {
                            sys.EquipmentName = newGlobalEquipmentCollection[0].EquipmentName;
                        }
                    }
                }
                // Walks every cell of the row by position, using the mapped field name rather than
                // the file's caption.
                for (int i = 0; i <= r.ItemArray.Length - 1; i++)
                {
                    string colnm = dataTableColumns.Rows[i][1].ToString();
                    switch (colnm.ToLower())
                    {
                        // These fields are skipped because they are either handled above or not
                        // written to the system here.
                        case "sysname":
                        case "location":
                        case "manufacturer":
                        case "equipment":
                        case "manuguid":
                        case "query plansheet":
                            {
                                break;
                            }
                        case "inservice":
                            {
                                // "yes" and "no" in any case become "True" and "False", and the
                                // converted text is written back into the cell of dataTableImport
                                // before it is passed to SetColumn.
                                if (r[i].ToString().ToLower() == "yes")
                                {
                                    r[i] = true.ToString();
                                }
                                else if (r[i].ToString().ToLower() == "no")
                                {
                                    r[i] = false.ToString();
                                }
                                try
                                {
                                    // Empty cells leave the field as it is.
                                    if (!string.IsNullOrEmpty(r[i].ToString()))
                                    {
                                        sys.SetColumn(colnm, r[i]);
                                    }
                                }
                                catch
                                {
                                    // A value the field rejects is counted and reported, but the
                                    // row is still saved with its other fields.
                                    errors++;
                                    SetOutputText(string.Format(xlate.TR("{0} DataType is incorrect"), colnm));
                                }
                            }
                            break;
                        default:
                            {
                                try
                                {
                                    if (!string.IsNullOrEmpty(r[i].ToString()))
                                    {
                                        sys.SetColumn(colnm, r[i]);
                                    }
                                }
                                catch
                                {
                                    errors++;
                                    SetOutputText(string.Format(xlate.TR("{0} DataType is incorrect"), colnm));
                                }
                            }
                            break;
                    }
                }
                // The mask is the one read once before the loop, so every system saved by this run
                // carries the same value.
                sys.SysNameMask = mask;
                sys.GetCollection().Save();
                count += 1;
            }
            if (errors == 0)
            {
                SetOutputText(xlate.TR("There were no errors encountered during import"));
            }
            else
            {
                SetOutputText(string.Format(xlate.TR("There were {0} errors encountered during import"), errors.ToString()));
            }
            pbOutput.EditValue = 0;
            pbOutput.Refresh();
            // Raised once after all rows so other views reload the new systems, manufacturers and
            // equipment.
            workSpace.DataAccess.EmitNeedsRefresh();
        }
    }
}
