/*
 * Imports the rows of dataTableImport as cables into the current project, finding each field
 * through the column caption that GetIndexFromCaption maps it to. ImportHybrid first loads the
 * selected system-name and cable-number format masters and stops with an error if either is
 * missing. It then makes one pass over all rows that collects a manufacturer and equipment name
 * per SRC/DST node ID into inspectedPorts, and creates any missing manufacturers and equipment in
 * the global library. A second pass creates each row's cable, any missing source and destination
 * systems, and any missing output and input ports with their signal types, writing progress
 * through SetOutputText and pbOutput. A summary line and EmitNeedsRefresh close the run.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

#endregion


namespace AldaVio.ImportTools
{
    public partial class frmImportTool : XtraForm
    {
        /// <summary>
        /// Runs the whole import on the calling thread and reports problems through SetOutputText
        /// instead of throwing. Every early return happens before any record has been saved, while
        /// per-row problems only skip or shorten that row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ImportHybrid()
        {
            // The checkbox means "parse locations": ticking it splits a location into location
            // and elevation at its last delimiter. Both the SRC and DST location parsing and the
            // cable's SRCLoc/DestLoc handling depend on this flag.
            bool blnV8LocationsSupport = ceParseLocations.Checked;
            var eqCol = new EquipmentCollection();                      // Equipment collection
            var colMan = new ManufacturersCollection();                 // Manufacturer collection
            SystemsCollection sysCol = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);           // Systems collection
            var sNameHelp = new SysNameHelper(workSpace);               // SystemName helper
            var cableNameHelp = new CableNumberHelper(workSpace);       // Cable number helper
            var sNameMaster = new SysNameFormatMasterCollection();      // System Name Format Masters
            var cableMaster = new CableNoFormatMasterCollection();      // Cable format masters
            var cableCol = new CablesCollection();                      // Cable Collection
            var allSigCol = new SignalTypesCollection(workSpace.GlobalEquipmentConnection);     // ALl signal types in library

            // Load up all signal types in the library
            allSigCol.LoadAll();

            // Set the connections to the proper project connections
            cableCol.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            // The format masters live in the project database, so their collection is pointed at
            // the project connection before querying. Manufacturers and equipment are pointed at
            // the global library connection further down.
            sNameMaster.es.Connection.Name = workSpace.CurrentProjectConnection.Name;

            // Grab the system name format
            sNameMaster.Query.Where(sNameMaster.Query.SelectedFormat == true);
            string strSysFormat = null;
            string strCblFormat = null;
            // Load returns false when no master is flagged as selected, which aborts the import.
            // If more than one is flagged, only the first row returned is used.
            if (sNameMaster.Query.Load())
            {
                var detailCol = sNameMaster[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;
                // The detail rows are ordered by their Order field before EnsureRegex receives
                // them, so the helper gets the format parts in sequence.
                detailCol.Filter = sNameMaster[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable().OrderBy(aa => aa.Order);
                sNameHelp.EnsureRegex(sNameMaster[0], detailCol);
                // This simple mask is stored as SysNameMask on each system this import creates.
                strSysFormat = sNameMaster[0].FormatMaskSimple;

                if (string.IsNullOrEmpty(strSysFormat))
                {
                    SetOutputText(xlate.TR("ERROR: No Format currently selected!"));
                    return;
                }
            }
            else
            {
                SetOutputText(xlate.TR("ERROR: No Format currently selected!"));
                return;
            }

            cableMaster.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            cableMaster.Query.Where(cableMaster.Query.SelectedFormat == true);

            // Same steps as for the system-name format: the selected cable-number master must
            // exist and have a non-empty simple mask, which later becomes each new cable's
            // CableMask.
            if (cableMaster.Query.Load())
            {
                var detailCol = cableMaster[0].CableNoFormatDetailCollectionByFKCableFormatMaster;
                detailCol.Filter = cableMaster[0].CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable().OrderBy(aa => aa.Order);
                cableNameHelp.EnsureRegex(cableMaster[0], detailCol);
                strCblFormat = cableMaster[0].FormatMaskSimple;

                if (string.IsNullOrEmpty(strCblFormat))
                {
                    SetOutputText(xlate.TR("ERROR: No Cable Number Format currently selected!"));
                    return;
                }
            }
            else
            {
                SetOutputText(xlate.TR("ERROR: No Cable Number Format currently selected!"));
                return;
            }

            eqCol.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;
            colMan.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;

            // Get the locationdelimiter for us to quickly parse location later
            string locDel = workSpace.Settings.ProjectSettings.LocationDelimeter;

            // Clear the preflight / errorcheck result window
            listPreFlight.Items.Clear();

            // Set the maximum value of the progress bar and start doing some work
            pbChecking.Properties.Maximum = dataTableImport.Rows.Count - 1;

            int indMan1 = -1;
            int indMan2 = -1;
            int indEq1 = -1;
            int indEq2 = -1;

            int intSysCreatedCount = 0;
            int intManCreatedCount = 0;
            int intEqCreatedCount = 0;
            int intOSigCount = 0;
            int intProcessed = 0;

            Dictionary<string, SysNameInfo> inspectedPorts = new Dictionary<string, SysNameInfo>();     // List of ports we inspected and not use again, 'string' = "Location SysName"

            // Captions are resolved here, and -1 means the caption is not mapped to any import
            // column. Both manufacturer columns, both equipment columns and both node ID columns
            // are required; otherwise the import stops before touching the library.
            indMan1 = GetIndexFromCaption("SRC Manufacturer");
            indMan2 = GetIndexFromCaption("DST Manufacturer");
            indEq1 = GetIndexFromCaption("SRC Equipment");
            indEq2 = GetIndexFromCaption("DST Equipment");

            int srcNodeID = -1;
            srcNodeID = GetIndexFromCaption("SRC Node ID");

            int dstNodeID = -1;
            dstNodeID = GetIndexFromCaption("DST Node ID");

            if (indMan1 == -1 || indMan2 == -1 || indEq1 == -1 || indEq2 == -1)
            {
                SetOutputText(xlate.TR("ERROR: No Manufacturers/Equipment mapped to continue!"));
                return;
            }

            if (srcNodeID == -1 || dstNodeID == -1)
            {
                SetOutputText(xlate.TR("ERROR: No \"SRC Node ID\" / \"DST Node ID\" mapped to continue!"));
                return;
            }

            // Populate the inspected port with any open ports that we have SRC & DST information on
            DataRow dr = null;
            // First pass: gives each distinct SRC or DST node ID one SysNameInfo entry. A node's
            // first occurrence decides its entry, because later rows whose key is already present
            // are skipped. Keys are compared as exact strings, so "RACK1" and "rack1" become two
            // entries.
            for (int i = 0; i <= dataTableImport.Rows.Count - 1; i++)
            {
                dr = dataTableImport.Rows[i];

                DataRow lookUpDR = null;

                SysNameInfo info = null;
                if (!string.IsNullOrEmpty(dr[srcNodeID].ToString()) && !inspectedPorts.ContainsKey(dr[srcNodeID].ToString()))
                {
                    info = new SysNameInfo(dr[srcNodeID].ToString(), null, null, null, null, AvailableStatus.New);

                    // When the row names a manufacturer, both manufacturer and equipment come from
                    // this row only. An equipment cell without a manufacturer is not taken from
                    // the row itself.
                    if (!string.IsNullOrEmpty(dr[indMan1].ToString()))
                    {
                        info.Manufacturer = dr[indMan1].ToString();
                        if (!string.IsNullOrEmpty(dr[indEq1].ToString()))
                        {
                            info.Equip = dr[indEq1].ToString();
                        }
                    }
                    else
                    {
                        // Otherwise each row with the same SRC node ID, compared ignoring case, is
                        // scanned, and each non-empty manufacturer or equipment cell overwrites
                        // the previous one, so the last non-empty value in table order wins.
                        // Example: rows for node "A" with manufacturer "", "X", "Y" leave
                        // Manufacturer as "Y". Only the SRC columns are scanned, so DST cells for
                        // the same node are not consulted.
                        for (int j = 0; j <= dataTableImport.Rows.Count - 1; j++)
                        {
                            lookUpDR = dataTableImport.Rows[j];

                            if (lookUpDR[srcNodeID].ToString().ToLower() != dr[srcNodeID].ToString().ToLower()) continue;

                            if (!string.IsNullOrEmpty(lookUpDR[indMan1].ToString()))
                            {
                                info.Manufacturer = lookUpDR[indMan1].ToString();
                            }
                            if (!string.IsNullOrEmpty(lookUpDR[indEq1].ToString()))
                            {
                                info.Equip = lookUpDR[indEq1].ToString();
                            }
                        }

                    }

                    // Add to ports to skip
                    inspectedPorts.Add(dr[srcNodeID].ToString(), info);
                }


                info = null;
                // The DST side repeats the same steps with the DST columns. A node already added
                // from a SRC column is not looked at again as a destination.
                if (!string.IsNullOrEmpty(dr[dstNodeID].ToString()) && !inspectedPorts.ContainsKey(dr[dstNodeID].ToString()))
                {
                    info = new SysNameInfo(dr[dstNodeID].ToString(), null, null, null, null, AvailableStatus.New);

                    if (!string.IsNullOrEmpty(dr[indMan2].ToString()))
                    {
                        info.Manufacturer = dr[indMan2].ToString();
                        if (!string.IsNullOrEmpty(dr[indEq2].ToString()))
                        {
                            info.Equip = dr[indEq2].ToString();
                        }
                    }
                    else
                    {
                        for (int j = 0; j <= dataTableImport.Rows.Count - 1; j++)
                        {
                            lookUpDR = dataTableImport.Rows[j];

                            if (lookUpDR[dstNodeID].ToString().ToLower() != dr[dstNodeID].ToString().ToLower()) continue;

                            if (!string.IsNullOrEmpty(lookUpDR[indMan2].ToString()))
                            {
                                info.Manufacturer = lookUpDR[indMan2].ToString();
                            }
                            if (!string.IsNullOrEmpty(lookUpDR[indEq2].ToString()))
                            {
                                info.Equip = lookUpDR[indEq2].ToString();
                            }
                        }
                    }

                    // Add to ports to skip
                    inspectedPorts.Add(dr[dstNodeID].ToString(), info);
                }
            }

            ManufacturersCollection chckMan = null;
            Equipment chckEq = null;

            // Load the ports in that were parsed
            for (int i = 0; i <= inspectedPorts.Count - 1; i++)
            {
                // Library step: nodes lacking either a manufacturer or an equipment name get no
                // library records here.
                if (!string.IsNullOrEmpty(inspectedPorts.ElementAt(i).Value.Manufacturer) && !string.IsNullOrEmpty(inspectedPorts.ElementAt(i).Value.Equip))
                {
                    // A node named "unassigned" in any letter case is reported and left out of the
                    // library, even when both values are present.
                    if (inspectedPorts.ElementAt(i).Value.SysName.ToLower() == "unassigned")
                    {
                        SetOutputText(string.Format(xlate.TR("Found a node named \"UNASSIGNED\" with Manufacturers / Manufacturer defined, ignored."), inspectedPorts.ElementAt(i).Key));
                    }
                    else
                    {
                        chckMan = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
                        chckMan.Query.Where(chckMan.Query.ManufacturerName == inspectedPorts.ElementAt(i).Value.Manufacturer);

                        // The manufacturer is searched by the name exactly as imported. When it is
                        // missing, it is saved upper-cased, with the same text used as
                        // ManufacturerID, and counted in intManCreatedCount.
                        if (!chckMan.Query.Load())
                        {
                            Manufacturers addMan = chckMan.AddNew();
                            addMan.ManufacturerName = inspectedPorts.ElementAt(i).Value.Manufacturer.ToUpper();
                            addMan.ManufacturerID = inspectedPorts.ElementAt(i).Value.Manufacturer.ToUpper();
                            addMan.DisplayInEquipment = true;   // Once we add it from import, we don't need to talk about it later
                            addMan.GetCollection().Save();

                            intManCreatedCount++;
                            SetOutputText(string.Format(xlate.TR("Manufacturer \"{0}\" not found in library, creating it for you"), inspectedPorts.ElementAt(i).Value.Manufacturer));
                        }

                        // The manufacturer is queried again so chckMan[0] holds a saved row whose
                        // ManuGUID can serve as the equipment's foreign key, whether it was just
                        // created or already existed.
                        chckMan = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
                        chckMan.Query.Where(chckMan.Query.ManufacturerName == inspectedPorts.ElementAt(i).Value.Manufacturer);
                        if (chckMan.Query.Load())
                        {
                            // Equipment is looked up among this manufacturer's equipment by exact
                            // name. A missing one is saved upper-cased, with type "Cable" and a
                            // fixed description, both passed through xlate.TR.
                            eqCol = chckMan[0].EquipmentCollectionByFKManufacturer;
                            eqCol.Query.Where(eqCol.Query.EquipmentName == inspectedPorts.ElementAt(i).Value.Equip);


                            if (!eqCol.Query.Load())
                            {

                                chckEq = eqCol.AddNew();
                                chckEq.FKManufacturer = chckMan[0].ManuGUID;
                                chckEq.EquipmentName = inspectedPorts.ElementAt(i).Value.Equip.ToUpper();
                                chckEq.ManufacturerID = inspectedPorts.ElementAt(i).Value.Manufacturer.ToUpper();
                                chckEq.EquipmentType = xlate.TR("Cable");
                                chckEq.EquipmentDescription = xlate.TR("Created via import tool");
                                chckEq.GetCollection().Save();

                                intEqCreatedCount++;
                                SetOutputText(string.Format(xlate.TR("Equipment \"{0}\" not found in library, creating it for you"), inspectedPorts.ElementAt(i).Value.Equip));
                            }
                        }
                    }
                }
            }

            SysNameInfo BuiltIn; // Holds the System name to manufacturer/equipment lookup

            // Parsing all rows now
            listOut.Items.Clear();
            // Main pass over every row. The maximum is Count - 1 because the bar shows the
            // zero-based row index i, so the last row fills it.
            pbOutput.Properties.Maximum = dataTableImport.Rows.Count - 1;

            for (int i = 0; i <= dataTableImport.Rows.Count - 1; i++)
            {
                DataRow dataIRow = dataTableImport.Rows[i];

                pbOutput.EditValue = i;
                // Refresh repaints the bar at once, since this loop keeps running without
                // returning control to the form between rows.
                pbOutput.Refresh();

                int ind1 = -1;

                // The ignore column is optional. bool.TryParse accepts "true"/"false" in any
                // letter case and leaves b false for anything else, so only a true-like cell skips
                // the row, and only while ceIgnoreAvailable is checked.
                ind1 = GetIndexFromCaption("Ignore Flag");
                if (ind1 != -1)
                {
                    string strAval = dataIRow[ind1].ToString();
                    bool b;
                    if (!bool.TryParse(strAval, out b))
                    {
                        if (strAval.ToLower() == "true")
                        {
                            b = true;
                        }
                        else if (strAval.ToLower() == "false")
                        {
                            b = false;
                        }
                    }

                    if (ceIgnoreAvailable.Checked)
                    {
                        if (b == true)
                        { continue; }
                    }
                }

                int cblInd = -1;

                cblInd = GetIndexFromCaption("Cable Number Mask");
                if (cblInd == -1)
                {
                    SetOutputText(string.Format(xlate.TR("ERROR: Cable field left empty on line {0}"), i.ToString()));
                    continue;
                }
                if (string.IsNullOrEmpty(dataIRow[cblInd].ToString()))
                {
                    SetOutputText(string.Format(xlate.TR("ERROR: Cable field left empty on line {0}"), i.ToString()));
                    continue;
                }

                // Let's see if we can find a AldaVio Project cable with the same name
                cableCol = new CablesCollection();
                cableCol.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
                // Cable numbers must be unique in the project. A row whose number already exists
                // is reported and skipped, and no systems or ports are created for it.
                cableCol.Query.Where(cableCol.Query.CableNo == dataIRow[cblInd].ToString());

                if (cableCol.Query.Load())
                {
                    SetOutputText(string.Format(xlate.TR("ERROR: Cable # {0} already exists in system (line {1}), can't create it again"), dataIRow[cblInd].ToString(), i.ToString()));
                    continue;
                }

                // The new cable is only added to the collection here. It is saved after all its
                // columns have been copied onto it.
                Cables cable = cableCol.AddNew();
                cable.CableNo = dataIRow[cblInd].ToString();

                if (cable == null)
                { cable = cableCol.AddNew(); }

                string newLoc = null;
                string newLocSrc = null;
                string newLocDst = null;

                string strLoc = string.Empty;
                string strEl = string.Empty;

                int srcLocInd = -1;

                // Splits the SRC Location cell at its last delimiter when parsing is ticked.
                // Example with "-" as the delimiter: "BLDG-A-R12" gives location "BLDG-A" and
                // elevation "R12". Without the tick, or with no delimiter in the cell, the whole
                // cell becomes the location and the elevation stays empty.
                srcLocInd = GetIndexFromCaption("SRC Location");
                if (srcLocInd != -1)
                {
                    if (!string.IsNullOrEmpty(dataIRow[srcLocInd].ToString()))
                    {
                        string locPart = string.Empty;
                        string elPart = string.Empty;

                        int lastLocDeli = dataIRow[srcLocInd].ToString().LastIndexOf(locDel);
                        if (lastLocDeli != -1 && blnV8LocationsSupport)
                        {
                            locPart = dataIRow[srcLocInd].ToString().Substring(0, lastLocDeli);
                            elPart = dataIRow[srcLocInd].ToString().Substring(lastLocDeli + 1);
                        }
                        else
                        {
                            locPart = dataIRow[srcLocInd].ToString();
                        }

                        strLoc = locPart;
                        strEl = elPart;
                    }
                }

                Systems srcsys = null;
                int sManInd = -1;
                string sysLook = null;

                // The source system is looked up by name, and also by location when the row has
                // one. newLocSrc keeps the name so the port step below can find the same system
                // again.
                sManInd = GetIndexFromCaption("Sys SRC");
                if (sManInd != -1)
                {
                    if (!string.IsNullOrEmpty(dataIRow[sManInd].ToString()))
                    {
                        newLoc = dataIRow[sManInd].ToString();
                        newLocSrc = dataIRow[sManInd].ToString();
                        sysLook = dataIRow[sManInd].ToString();

                        // Check and, if necessary, create the sources and destinations system and equipment in the project sys db
                        sysCol = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                        if (string.IsNullOrEmpty(strLoc))
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == dataIRow[sManInd].ToString());
                        }
                        else
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == dataIRow[sManInd].ToString() && sysCol.Query.Location == strLoc); 
                        }
                        
                        // A missing system is created with the parsed location and elevation, the
                        // optional alias, the selected system-name mask and, if found, the
                        // manufacturer and equipment collected in the first pass.
                        if (!sysCol.Query.Load())
                        {
                            srcsys = sysCol.AddNew();
                            srcsys.Sysname = dataIRow[sManInd].ToString();
                            srcsys.Location = strLoc;
                            srcsys.Elevation = strEl;

                            int sManInd2 = -1;
                            sManInd2 = GetIndexFromCaption("Alias SRC");
                            if (sManInd2 != -1)
                            {
                                srcsys.Alias = dataIRow[sManInd2].ToString();
                            }

                            srcsys.SysNameMask = strSysFormat;

                            // inspectedPorts is keyed by node ID, so this finds an entry only when
                            // the Sys SRC text equals a node ID exactly. Otherwise BuiltIn comes
                            // back null and the system gets no manufacturer or equipment.
                            inspectedPorts.TryGetValue(sysLook, out BuiltIn);
                            if (BuiltIn != null)
                            {
                                srcsys.Manufacturer = BuiltIn.Manufacturer;
                                srcsys.EquipmentName = BuiltIn.Equip;
                            }

                            srcsys.GetCollection().Save();

                            SetOutputText(string.Format(xlate.TR("System \"{0}\" not found in project, creating it for you"), dataIRow[sManInd].ToString()));
                            intSysCreatedCount++;
                        }
                    }
                }

                string dstloc = string.Empty;
                string dstel = string.Empty;

                int dstLocInd = -1;

                // The DST Location cell is split the same way as the source location, into dstloc
                // and dstel.
                dstLocInd = GetIndexFromCaption("DST Location");
                if (dstLocInd != -1)
                {
                    if (!string.IsNullOrEmpty(dataIRow[dstLocInd].ToString()))
                    {

                        string locPart = string.Empty;
                        string elPart = string.Empty;

                        int lastLocDeli = dataIRow[dstLocInd].ToString().LastIndexOf(locDel);
                        if (lastLocDeli != -1 && blnV8LocationsSupport)
                        {
                            locPart = dataIRow[dstLocInd].ToString().Substring(0, lastLocDeli);
                            elPart = dataIRow[dstLocInd].ToString().Substring(lastLocDeli + 1);
                        }
                        else
                        {
                            locPart = dataIRow[dstLocInd].ToString();
                        }

                        dstloc = locPart;
                        dstel = elPart;
                    }
                }

                // dstLocInd is reused here for the Sys DST column. The destination system is
                // looked up and, if missing, created just like the source system, using dstloc,
                // dstel and the "Alias DST" column.
                dstLocInd = GetIndexFromCaption("Sys DST");
                if (dstLocInd != -1)
                {
                    if (!string.IsNullOrEmpty(dataIRow[dstLocInd].ToString()))
                    {
                        sysLook = dataIRow[dstLocInd].ToString();
                        newLocDst = dataIRow[dstLocInd].ToString();

                        sysCol = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                        if (string.IsNullOrEmpty(dstloc))
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == dataIRow[dstLocInd].ToString());
                        }
                        else
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == dataIRow[dstLocInd].ToString() && sysCol.Query.Location == dstloc);
                        }

                        if (!sysCol.Query.Load())
                        {
                            // The variable is reused for the destination system.
                            srcsys = sysCol.AddNew();
                            srcsys.Sysname = dataIRow[dstLocInd].ToString();
                            srcsys.Location = dstloc;
                            srcsys.Elevation = dstel;

                            int dManInd2 = -1;
                            dManInd2 = GetIndexFromCaption("Alias DST");
                            if (dManInd2 != -1)
                            {
                                srcsys.Alias = dataIRow[dManInd2].ToString();
                            }

                            // sysLook now holds the Sys DST text, so the first-pass entry is
                            // looked up by the destination name.
                            inspectedPorts.TryGetValue(sysLook, out BuiltIn);
                            if (BuiltIn != null)
                            {
                                srcsys.Manufacturer = BuiltIn.Manufacturer;
                                srcsys.EquipmentName = BuiltIn.Equip;
                            }

                            srcsys.SysNameMask = strSysFormat;

                            srcsys.GetCollection().Save();
                            SetOutputText(string.Format(xlate.TR("System \"{0}\" not found in project, creating it for you"), dataIRow[dstLocInd].ToString()));
                            intSysCreatedCount++;
                        }
                    }
                }

                // Copies each import column onto the cable by position. dataTableColumns must
                // therefore have one row per import column in the same order, with the caption in
                // field index 1; that caption is passed to SetColumn as the cable column name.
                for (int j = 0; j <= dataIRow.ItemArray.Length - 1; j++)
                {
                    string strCol = dataTableColumns.Rows[j][1].ToString();

                    // The system columns were already handled above and are not written to the
                    // cable.
                    if (strCol.ToLower() == "sys src") continue;
                    if (strCol.ToLower() == "sys dst") continue;

                    // For these three columns, "yes" and "no" in any letter case become the
                    // strings "True" and "False". The converted value is written back into
                    // dataTableImport itself; other values pass through unchanged.
                    if (strCol.ToLower() == "meta flag" || strCol.ToLower() == "wave split" || strCol.ToLower() == "use circuitid")
                    {
                        if (dataIRow[j].ToString().ToLower() == "yes")
                        {
                            dataIRow[j] = true.ToString();
                        }
                        else if (dataIRow[j].ToString().ToLower() == "no")
                        {
                            dataIRow[j] = false.ToString();
                        }
                    }

                    // If V8 style locations, blow out the location strings
                    if (strCol.ToLower() == "locationsrc" || strCol.ToLower() == "srcloc")
                    {
                        // With the project setting on and parsing ticked, the cable gets the
                        // split location and elevation instead of the raw cell. Otherwise the raw
                        // cell value is written as it is by SetColumn below.
                        if (workSpace.Settings.ProjectSettings.UseV7Locations && blnV8LocationsSupport)
                        {
                            cable.SRCLoc = strLoc;
                            cable.SRCEl = strEl;

                            continue;
                        }
                    }

                    if (strCol.ToLower() == "locationdst" || strCol.ToLower() == "dstloc")
                    {
                        // The destination location follows the same rule, with dstloc and dstel
                        // going to DestLoc and DestEl.
                        if (workSpace.Settings.ProjectSettings.UseV7Locations && blnV8LocationsSupport)
                        {
                            cable.DestLoc = dstloc;
                            cable.DestEl = dstel;

                            continue;
                        }
                    }

                    // Set the values
                    try
                    {
                        // Empty cells are skipped, so the cable keeps its default for that column.
                        // A column that SetColumn rejects is reported, and the rest of the row
                        // still imports.
                        if (!string.IsNullOrEmpty(dataIRow[j].ToString()))
                        {
                            cable.SetColumn(strCol, dataIRow[j]);
                        }
                    }
                    catch
                    {
                        SetOutputText(string.Format(xlate.TR("ERROR: While importing cable, unable to set {0} column!"), strCol));
                    }
                }

                // Resave
                cable.CableMask = strCblFormat;
                // The cable is saved even when some columns failed to set, and before any port
                // work. A row that fails the connector checks below therefore still leaves its
                // cable in the project.
                cable.GetCollection().Save();

                int indPort1 = -1;
                int indPort2 = -1;
                int indCable1 = -1;
                int indCable2 = -1;
                int indCable3 = -1;

                indPort1 = GetIndexFromCaption("Physical Src");
                indPort2 = GetIndexFromCaption("Physical Dst");
                indCable1 = GetIndexFromCaption("Conn SRC");
                indCable2 = GetIndexFromCaption("Conn DST");
                indCable3 = GetIndexFromCaption("Conn Type");

                // The output port needs Physical Src, Conn SRC and Conn Type mapped; the input
                // port needs Physical Dst, Conn DST and Conn Type. When the source set is
                // incomplete, the input is not attempted either. These mappings are the same for
                // every row, so the error repeats once per row.
                if (indPort1 == -1 || indCable1 == -1 || indCable3 == -1)
                {
                    SetOutputText(xlate.TR("ERROR: No source Connector/Physical selected, unable to import output connector!"));
                }
                else
                {
                    if (indPort2 == -1 || indCable2 == -1 || indCable3 == -1)
                    {
                        SetOutputText(xlate.TR("ERROR: No destination Connector/Physical selected, unable to import input connector!"));
                    }
                    else
                    {
                        Outputs res = null;
                        Inputs newIn = null;

                        colMan = new ManufacturersCollection();
                        colMan.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;

                        // found a SRC system, let's pull the coresponding equipment, see if we have our port in the thing.
                        sysCol = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                        if (string.IsNullOrEmpty(strLoc))
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == newLocSrc);
                        }
                        else
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == newLocSrc && sysCol.Query.Location == strLoc);
                        }

                        // The source system is found again by the name and location used above,
                        // and its manufacturer and equipment names lead to the equipment record in
                        // the global library. If any of these lookups finds nothing, no output
                        // port is added.
                        if (sysCol.Query.Load())
                        {
                            colMan.Query.Where(colMan.Query.ManufacturerName == sysCol[0].Manufacturer);
                            if (colMan.Query.Load())
                            {
                                // Load Equipment
                                eqCol = colMan[0].EquipmentCollectionByFKManufacturer;
                                // The equipment is narrowed in memory by name, ignoring case, so
                                // equipment created upper-cased by the import is found here even
                                // when the system carries the name as typed.
                                eqCol.Filter = colMan[0].EquipmentCollectionByFKManufacturer.AsQueryable().Where(aa => string.Equals(aa.EquipmentName, sysCol[0].EquipmentName, StringComparison.OrdinalIgnoreCase));

                                if (eqCol.Count > 0)
                                {
                                    // Load Outpus, see if we have the matching one
                                    var portCol = eqCol[0].OutputsCollectionByFkEquipment;
                                    // An output with exactly the same name on that equipment
                                    // counts as present and is left unchanged. Otherwise a
                                    // physical output is created with the connector from Conn SRC
                                    // and the signal type from Conn Type.
                                    portCol.Filter = eqCol[0].OutputsCollectionByFkEquipment.AsQueryable().Where(aa => aa.Name == dataIRow[indPort1].ToString());

                                    if (portCol.Count == 0)
                                    {
                                        res = portCol.AddNew();
                                        res.Name = dataIRow[indPort1].ToString();
                                        res.PinType = "Physical";
                                        res.FkEquipment = eqCol[0].EquipmentGUID;
                                        res.Conn = dataIRow[indCable1].ToString();
                                        res.Type = dataIRow[indCable3].ToString();

                                        // Check signal type in system, if its not there, make sure it does. If it is there don't add it
                                        if (allSigCol.FindBySignalTypeString(res.Type) == null)
                                        {
                                            // allSigCol was loaded once before the loops. A type
                                            // that FindBySignalTypeString does not return is saved
                                            // as a new signal type, with the same text for Type
                                            // and SignalType and a colour name passed through
                                            // xlate.TR.
                                            SignalTypes newType = allSigCol.AddNew();
                                            newType.Type = res.Type;
                                            newType.SignalType = res.Type;
                                            newType.Color = xlate.TR("DarkRed");
                                            newType.GetCollection().Save();
                                        }

                                        res.GetCollection().Save();
                                        // intOSigCount counts created ports of both directions;
                                        // the summary reports it as terminations.
                                        intOSigCount++;
                                    }
                                }
                            }
                        }

                        colMan = new ManufacturersCollection();
                        colMan.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;

                        // Repeat for input
                        sysCol = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                        if (string.IsNullOrEmpty(dstloc))
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == newLocDst);
                        }
                        else
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == newLocDst && sysCol.Query.Location == dstloc);
                        }

                        // The input side mirrors the output side using the destination system,
                        // Physical Dst and Conn DST. Conn Type supplies the signal type for both
                        // ends.
                        if (sysCol.Query.Load())
                        {
                            colMan.Query.Where(colMan.Query.ManufacturerName == sysCol[0].Manufacturer);
                            if (colMan.Query.Load())
                            {
                                // Load Equipment
                                eqCol = colMan[0].EquipmentCollectionByFKManufacturer;
                                eqCol.Filter = colMan[0].EquipmentCollectionByFKManufacturer.AsQueryable().Where(aa => string.Equals(aa.EquipmentName, sysCol[0].EquipmentName, StringComparison.OrdinalIgnoreCase));

                                if (eqCol.Count > 0)
                                {
                                    // Load Inputs, see if we have the matching one
                                    var portCol = eqCol[0].InputsCollectionByFKEquip;
                                    portCol.Filter = eqCol[0].InputsCollectionByFKEquip.AsQueryable().Where(aa => aa.Name == dataIRow[indPort2].ToString());

                                    if (portCol.Count == 0)
                                    {
                                        newIn = portCol.AddNew();
                                        newIn.Name = dataIRow[indPort2].ToString();
                                        newIn.PinType = "Physical";
                                        newIn.FKEquip = eqCol[0].EquipmentGUID;
                                        newIn.Conn = dataIRow[indCable2].ToString();

                                        newIn.Type = dataIRow[indCable3].ToString();

                                        // Check signal type in system, if its not there, make sure it does. If it is there don't add it
                                        if (allSigCol.FindBySignalTypeString(newIn.Type) == null)
                                        {
                                            SignalTypes newType = allSigCol.AddNew();
                                            newType.Type = newIn.Type;
                                            newType.SignalType = newIn.Type;
                                            newType.Color = xlate.TR("DarkRed");
                                            newType.GetCollection().Save();
                                        }

                                        newIn.GetCollection().Save();
                                        intOSigCount++;
                                    }
                                }
                            }
                        }

                        // A row is counted as processed only when it reaches the connector step
                        // with all connector columns mapped, whether or not a port was actually
                        // created.
                        intProcessed++;
                    }
                }
            }
            // intProcessed excludes skipped rows and rows that stopped at the connector checks,
            // even though the latter saved a cable.
            SetOutputText(string.Format(xlate.TR("{0} rows processed, {1} systems / {2} manufacturers / {3} equipment added to project, {4} terminations added to equipment"), intProcessed.ToString(), intSysCreatedCount.ToString(), intManCreatedCount.ToString(), intEqCreatedCount.ToString(),intOSigCount.ToString()));
            pbOutput.EditValue = 0;
            pbOutput.Refresh();
            // Called last, after every save of this run has completed.
            workSpace.DataAccess.EmitNeedsRefresh();
        }
    }
}
