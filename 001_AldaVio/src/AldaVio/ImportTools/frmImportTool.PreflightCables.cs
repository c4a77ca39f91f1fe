/*
 * Checks the rows of dataTableImport before a cable import and reports what it finds through
 * SetWarningText while stepping a progress bar. PreflightCables first loads the selected
 * system-name and cable-number formats from the project database and uses their simple masks as
 * regular expressions. It stops early if either format is missing. Each row then has its cable
 * number checked against the project and the mask, may be skipped through the ignore column, and
 * has its location cut down and its source system looked up. It also checks that the length and
 * annunciation columns hold values. The form's Load handler fills the combos and sets up the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;
using System.Reflection;
using System.Data.OleDb;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
    {
        private void PreflightCables()
        {
            // The equipment and manufacturers collections are later pointed at the global
            // equipment connection, while the systems and cables lookups use the current project
            // connection.
            EquipmentCollection equipmentsColl = new EquipmentCollection();
            ManufacturersCollection manufacturersColl = new ManufacturersCollection();
            SystemsCollection systemsColl = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
            SysNameHelper sParser = new SysNameHelper(workSpace);
            CableNumberHelper cParser = new CableNumberHelper(workSpace);

            SysNameFormatMasterCollection sysNameFormatMasterCollection = new SysNameFormatMasterCollection();
            CableNoFormatMasterCollection cableNoFormatMasterCollection = new CableNoFormatMasterCollection();
            CablesCollection cablesCollection = new CablesCollection();

            //init our collections
            cablesCollection.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            // The connection is named before the query is built and loaded, so the format lookup
            // reads from the open project.
            sysNameFormatMasterCollection.es.Connection.Name = workSpace.CurrentProjectConnection.Name;

            //load our name and number parser objects.
            sysNameFormatMasterCollection.Query.Where(sysNameFormatMasterCollection.Query.SelectedFormat == true);
            string sysRegexString = null;
            string cabRegexString = null;
            if (sysNameFormatMasterCollection.Load())
            {
                // The details are ordered by their Order value and handed to the name parser
                // together with their master through EnsureRegex.
                SysNameFormatDetailCollection sysNameFormatDetailCollec = sysNameFormatMasterCollection[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;

                sysNameFormatDetailCollec.Filter = sysNameFormatMasterCollection[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable().OrderBy(o => o.Order);
                sParser.EnsureRegex(sysNameFormatMasterCollection[0], sysNameFormatMasterCollection[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
                
                // The simple mask becomes the regex string for source system names. An empty mask
                // ends the preflight here, before the result list is cleared or any row is read.
                sysRegexString = sysNameFormatMasterCollection[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(sysRegexString))
                {
                    SetWarningText(xlate.TR("Missing Format Mask, Cant Use Regex"));
                    return;
                }
            }
            else
            {
                // With no selected system-name format loaded, the method returns at once and
                // checks no rows.
                SetWarningText(xlate.TR("Missing SysNameFormatMaster, Cant Use Regex"));
                return;
            }

            cableNoFormatMasterCollection.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            // The cable-number format is loaded the same way as the system-name format, and the
            // same early returns apply when the master or its simple mask is missing.
            cableNoFormatMasterCollection.Query.Where(cableNoFormatMasterCollection.Query.SelectedFormat == true);
            if (cableNoFormatMasterCollection.Load())
            {
                CableNoFormatDetailCollection cableNoFormatDetailCollection = cableNoFormatMasterCollection[0].CableNoFormatDetailCollectionByFKCableFormatMaster;

                cableNoFormatDetailCollection.Filter = cableNoFormatMasterCollection[0].CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable().OrderBy(o => o.Order);
                cParser.EnsureRegex(cableNoFormatMasterCollection[0], cableNoFormatMasterCollection[0].CableNoFormatDetailCollectionByFKCableFormatMaster);

                // cabRegexString is built into a fresh Regex for every row that gets past the
                // duplicate check.
                cabRegexString = cableNoFormatMasterCollection[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(cabRegexString))
                {
                    SetWarningText(xlate.TR("Missing Cab Format Mask, Cant Use Regex"));
                    return;
                }

            }
            else
            {
                SetWarningText(xlate.TR("Missing CableNoFormatDetail, Cant Use Regex"));
                return;
            }

            //point the equipment and manufacturers collections at the global equipment database
            equipmentsColl.es.Connection.Name = this.workSpace.GlobalEquipmentConnection.Name;
            // The delimiter read below comes from project settings. It is the same value passed to
            // every SystemsCollection built in this method.
            manufacturersColl.es.Connection.Name = this.workSpace.GlobalEquipmentConnection.Name;
            //get the delimiter value
            string mDelimiter = workSpace.Settings.ProjectSettings.LocationDelimeter;


            //--------------------PREFLIGHT FUNCTION BEGINS--------------------
            listPreFlight.Items.Clear();
            //ensure the checking progressbar containers, and be ready to be visualized.
            pbChecking.Properties.Maximum = dataTableImport.Rows.Count - 1;
            // The bar's Maximum is the last row index, so with 10 rows it runs from 0 to 9. With
            // no rows the loop body never runs and only the final summary is reported.
            for (int rowI = 0; rowI <= dataTableImport.Rows.Count - 1; rowI++)
            {
                DataRow rowCurrent = dataTableImport.Rows[rowI];

                pbChecking.EditValue = rowI;
                pbChecking.Refresh();
                // DoEvents lets the form repaint the bar during a long check, but it also lets
                // other queued UI events run in the middle of the loop.
                Application.DoEvents();

                int cableSlot = -1;

                //-----------------CABLE----------------

                //get the index of the cable and check
                cableSlot = GetIndexFromCaption(Strings.COLUMN_CABLENUMBER);
                // The column index is looked up by caption for each row. When the cable column is
                // missing or empty, the whole row is skipped, including its system checks.
                if (cableSlot == -1)
                {
                    SetWarningText(string.Format(xlate.TR("No Cable Number Slot on row {0}, skipping..."),
                        rowI.ToString()));
                }
                else if (string.IsNullOrEmpty(rowCurrent[cableSlot].ToString()))
                {
                    SetWarningText(String.Format(xlate.TR("Empty Cablenumber for cable on row {0}, skipping..."),
                        rowI.ToString()));
                }
                else
                {
                    // A fresh project collection is queried for this row's cable number. A
                    // successful Load means a cable with that number already exists, so the row
                    // gets a warning and no further checks.
                    CablesCollection cablesColl = new CablesCollection(this.workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                    //if it isnt empty, see that the CABLE doesnt already exists!
                    cablesColl.Query.Where(cablesColl.Query.CableNo == rowCurrent[cableSlot].ToString());
                    if (cablesColl.Load())
                    {
                        SetWarningText
                            (String.Format(xlate.TR("Cable {0} already exists, on row {1}, skipping..."),
                            rowCurrent[cableSlot].ToString(), rowI.ToString()));
                    }
                    else
                    {
                        Regex regexCable = new Regex(cabRegexString);
                        Match matchCable = regexCable.Match(rowCurrent[cableSlot].ToString());

                        // The cable number counts as valid only when the first regex match equals
                        // the entire cell. For example, if the mask matched just the leading part
                        // of the cell, the values differ and a warning is raised. When nothing
                        // matches, Value is empty and also differs. An invalid number only warns,
                        // and checking of the row goes on.
                        if (!matchCable.Value.Equals(rowCurrent[cableSlot].ToString()))
                        { SetWarningText(String.Format(xlate.TR("{0} is an invalid Cable Number"), rowCurrent[cableSlot].ToString())); }

                        //check if we have an ignore slot
                        int ignoreSlot = -1;
                        ignoreSlot = GetIndexFromCaption(Strings.COLUMN_IGNORE);
                        if (ignoreSlot != -1)
                        {
                            string sValue = rowCurrent[ignoreSlot].ToString();
                            bool temp;
                            // TryParse accepts "true" or "false" in any case and leaves temp false
                            // when it fails. Then "x" in either case means ignore, "o" means keep,
                            // and any other text stays false.
                            if (!bool.TryParse(sValue, out temp))
                            {
                                if (sValue.ToLower() == "x")
                                {
                                    temp = true;
                                }
                                else if (sValue.ToLower() == "o")
                                {
                                    temp = false;
                                }
                            }

                            // Ignored rows are skipped only while the ignore checkbox is ticked.
                            // Their cable number has already been checked for duplicates and
                            // format above.
                            if (ceIgnoreAvailable.Checked)
                            {
                                if (temp)
                                { continue; }
                            }

                        }

                        string sysLocation = String.Empty;
                        string sysMulti = String.Empty;

                        //-----------------SYSTEM----------------

                        //get the index of the location and check
                        int locationSlot = -1;
                        // Location problems only warn. sysLocation stays empty, and the source
                        // lookup below still runs.
                        locationSlot = GetIndexFromCaption(Strings.COLUMN_LOCATION);
                        if (locationSlot == -1)
                        {
                            SetWarningText(xlate.TR("No Location Slot Available, Skipping..."));
                        }
                        else if (String.IsNullOrEmpty(rowCurrent[locationSlot].ToString()))
                        {
                            SetWarningText(String.Format(xlate.TR("Empty Listed Location On Row {0}, Skipping sytem..."), rowI.ToString()));
                        }
                        else
                        {
                            sysMulti = String.Empty;

                            // Everything after the last delimiter is dropped. With a delimiter of
                            // "-", the location "B1-R2-03" gives sysLocation "B1-R2". Without any
                            // delimiter, the full cell is used as the location.
                            int lastDelimiter = rowCurrent[locationSlot].ToString().LastIndexOf(mDelimiter);
                            if (lastDelimiter != -1)
                            {
                                sysLocation = rowCurrent[locationSlot].ToString().Substring(0, lastDelimiter);
                            }
                            else
                            {
                                SetWarningText(String.Format(xlate.TR("Can't find {0} delimiter in {1}, on Row {2}, skipping multi location"), mDelimiter, rowCurrent[locationSlot].ToString(), rowI.ToString()));
                                sysLocation = rowCurrent[locationSlot].ToString();
                            }
                        }


                        //-----------------SOURCE----------------
                        //get the index of the sysName and check
                        int sysNameOne = -1;
                        string sysNameSource = null;
                        sysNameOne = GetIndexFromCaption(Strings.COLUMN_SOURCENAME);

                        // A missing or empty source name skips the lookup and the whole second
                        // pass, including the length and annunciation checks.
                        if (sysNameOne == -1)
                        {
                            SetWarningText(xlate.TR("No Source Slot Available"));
                        }
                        else if (String.IsNullOrEmpty(rowCurrent[sysNameOne].ToString()))
                        {
                            SetWarningText(String.Format(xlate.TR("Empty Source System Name On Row {0}, skipping..."), rowI.ToString()));
                        }
                        else
                        {
                            sysNameSource = rowCurrent[sysNameOne].ToString();
                            systemsColl = new SystemsCollection(this.workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                            // The filter includes Location whenever the location column exists. If
                            // that cell is empty, sysLocation is still an empty string, so the
                            // query looks for systems with an empty location.
                            if (locationSlot > -1)
                            {
                                systemsColl.Query.Where(systemsColl.Query.Sysname ==
                                    rowCurrent[sysNameOne].ToString() && systemsColl.Query.Location == sysLocation);
                            }
                            else
                            {
                                systemsColl.Query.Where(systemsColl.Query.Sysname == rowCurrent[sysNameOne].ToString());
                            }


                            //if it doesnt exist, warn that it will be added.
                            if (!systemsColl.Load())
                            {

                                SetWarningText(String.Format(xlate.TR("[!]SOURCE DOES NOT EXIST, IT WILL BE ADDED."), sysNameSource));
                                //check if it validates with regex
                                if (String.IsNullOrEmpty(sysRegexString))
                                {
                                    SetWarningText(xlate.TR("sysRegexString IS EMPTY BECAUSE Nothing EXISTs, CANT RUN REGEX CHECK"));
                                }
                                else
                                {
                                    Regex regex = new Regex(sysRegexString);
                                    Match match = regex.Match(rowCurrent[sysNameOne].ToString());

                                    // The same whole-cell match rule as for cable numbers applies
                                    // to the source system name.
                                    if (!match.Value.Equals(rowCurrent[sysNameOne].ToString()))
                                    { SetWarningText(String.Format(xlate.TR("Invalid Source System Name"), rowCurrent[sysNameOne].ToString())); }
                                }
                            }



                            //---------
                            //update the location and madter ofr the next too. since we will be doing a double check
                            sysLocation = String.Empty;
                            // The second pass resets location and name state and recomputes them
                            // from the same row cells, so its lookup uses the same values as the
                            // first.
                            sysMulti = String.Empty;


                            //get the index of the location and check
                            locationSlot = -1;
                            // The missing-column and empty-cell warnings here differ from the
                            // first pass, which marks the earlier ones as "skipping".
                            locationSlot = GetIndexFromCaption(Strings.COLUMN_LOCATION);
                            if (locationSlot == -1)
                            {
                                SetWarningText(xlate.TR("No Location Slot Available"));
                            }
                            else if (String.IsNullOrEmpty(rowCurrent[locationSlot].ToString()))
                            {
                                SetWarningText(String.Format(xlate.TR("Empty Listed Location On Row {0}"), rowI.ToString()));
                            }
                            else
                            {
                                sysMulti = String.Empty;

                                // The location is cut down again the same way, so the same
                                // location prefix is used for the second lookup.
                                int lastDelimiter = rowCurrent[locationSlot].ToString().LastIndexOf(mDelimiter);
                                if (lastDelimiter != -1)
                                {
                                    sysLocation = rowCurrent[locationSlot].ToString().Substring(0, lastDelimiter);
                                }
                                else
                                {
                                    SetWarningText(String.Format(xlate.TR("Can't find {0} delimiter in {1}, on Row {2}, skipping multi location"),
                                        mDelimiter, rowCurrent[locationSlot].ToString(), rowI.ToString()));
                                    sysLocation = rowCurrent[locationSlot].ToString();
                                }
                            }


                            //if not, load it.
                            sysNameOne = GetIndexFromCaption(Strings.COLUMN_SOURCENAME);
                            if (sysNameOne == -1)
                            {
                                SetWarningText(xlate.TR("No Source Name Slot Available"));
                            }
                            else if (String.IsNullOrEmpty(rowCurrent[sysNameOne].ToString()))
                            {
                                SetWarningText(String.Format(xlate.TR("Empty Source System Name On Row {0}"), rowI.ToString()));
                            }
                            else
                            {
                                // This lookup reuses the same name and location filter as the
                                // first pass. If the first one found nothing, this one fails too
                                // and adds a second warning for the same row.
                                sysNameSource = rowCurrent[sysNameOne].ToString();
                                //load totally the system we want.

                                systemsColl = new SystemsCollection(this.workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                                if (locationSlot > -1)
                                {
                                    systemsColl.Query.Where(systemsColl.Query.Sysname == rowCurrent[sysNameOne].ToString()
                                        && systemsColl.Query.Location == sysLocation);
                                }
                                else
                                {
                                    systemsColl.Query.Where(systemsColl.Query.Sysname == rowCurrent[sysNameOne].ToString());
                                }


                                if (!systemsColl.Load())
                                {

                                    SetWarningText(String.Format(xlate.TR("!After Failure, The System {0} Could not loaded!"), sysNameSource));
                                    // The mask check repeats only when this second load fails. It
                                    // reports an invalid name the same way as the first pass.
                                    if (String.IsNullOrEmpty(sysRegexString))
                                    {
                                        SetWarningText(xlate.TR("Not SysRegexString"));
                                    }
                                    else
                                    {
                                        Regex regex = new Regex(sysRegexString);
                                        Match match = regex.Match(rowCurrent[sysNameOne].ToString());

                                        if (!match.Value.Equals(rowCurrent[sysNameOne].ToString()))
                                        { SetWarningText(String.Format(xlate.TR("Invalid Source System Name"), rowCurrent[sysNameOne].ToString())); }
                                    }
                                }

                                // Length and annunciation are only checked for a column that
                                // exists and a cell that is not empty. Their values are not parsed
                                // or validated here.
                                int sysLengthSlot = -1;
                                sysLengthSlot = GetIndexFromCaption(Strings.COLUMN_SYSTEMLENGTH);
                                if (sysLengthSlot == -1)
                                {
                                    SetWarningText(xlate.TR("No SystemLength Slot Available"));
                                }
                                else if (String.IsNullOrEmpty(rowCurrent[sysLengthSlot].ToString()))
                                {
                                    SetWarningText(String.Format(xlate.TR("Empty Value For system Length On Row {0}"), rowI.ToString()));
                                }
                                // These checks run only for rows whose source name cell is not
                                // empty, whether or not the system was found.
                                int sysLWHSlot = -1;
                                sysLWHSlot = GetIndexFromCaption(Strings.COLUMN_SYSTEMANNUNCIATION);
                                if (sysLWHSlot == -1)
                                {
                                    SetWarningText(xlate.TR("No System Annunciation Slot Available"));
                                }
                                else if (String.IsNullOrEmpty(rowCurrent[sysLWHSlot].ToString()))
                                {
                                    SetWarningText(String.Format(xlate.TR("Empty Value For System Announciationt On Row {0}"), rowI.ToString()));
                                }
                            }
                        }
                    }
                }
            }
            //----------------------------------PREFLIGHT FUNCTION ENDS HERE------------


            if (listPreFlight.Items.Count == 0)
            {
                SetWarningText(xlate.TR("Preflight Finished, No Errors Found. We suggest to double check, and please visit http://docs.vendor.example/guide to learn more"));
            }
            else
            {
                SetWarningText(xlate.TR("Preflight Finished. Please visit http://docs.vendor.example/guide to learn more"));
            }
            // The bar is reset to zero after the summary, ready for the next run.
            pbChecking.EditValue = 0;
            pbChecking.Refresh();
        }

        /// <summary>
        /// Fills the combos before the checkbox handler runs, so the handler works on populated
        /// controls.
        /// </summary>
        private void frmImportTool_Load(object sender, EventArgs e)
        {
            LoadCombos();
            // Widens the row indicator column of the grid view to 65 pixels.
            this.gridView3.IndicatorWidth = 65;
            // The checkbox handler is called directly with null sender and args to apply the
            // checkbox's current state, so the handler must not read either argument.
            ceSysNames_CheckedChanged(null, null);
            // The wait cursor is turned off once loading and the initial handler call are done.
            this.UseWaitCursor = false;
        }
    }
}
