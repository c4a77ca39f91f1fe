/*
 * Checks every row of the import table before an import and collects each problem as a text line
 * in the preflight list. PreflightSysNames first loads the selected Sys Name format and its
 * pattern, and stops early if either is missing. For each row it splits the Location value into a
 * location and a sequence. It then checks the sys name against existing project systems and
 * against the pattern, checks that the manufacturer and type exist in the global equipment
 * database, and checks the location mapping. Columns are found by caption through
 * GetIndexFromCaption, and every message passes through SetWarningText, which skips duplicates.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Common;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCommandLine;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Generics;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Geometry;
using VectorDraw.Actions;

using EntitySpaces.Core;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic;

using AldaVio;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;


using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using System.Xml.Xsl;
using System.Xml.Serialization;
using VectorDraw.Render;
using System.IO.Compression;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;

using ES = AldaVio.ES.Common;


namespace AldaVio.ImportTools
{
    public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the whole check on dataTableImport and drives the pbChecking progress bar, which
        /// moves with the row index and is reset to zero at the end.
        /// </summary>
        void PreflightSysNames()
        {
            EquipmentCollection collectionEquip = new EquipmentCollection();
            ManufacturersCollection collectionManufacturer = new ManufacturersCollection();
            SystemsCollection collectionSystems = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
            SysNameHelper sysHelper = new SysNameHelper(workSpace);

            SysNameFormatMasterCollection collectionFormatMaster = new SysNameFormatMasterCollection();
            // The format tables live in the project database, so the collection is pointed at the
            // current project connection before querying.
            collectionFormatMaster.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            collectionFormatMaster.Query.Where(collectionFormatMaster.Query.SelectedFormat == true);

            string regPat = null;

            // The if branch runs only when the query loads a format flagged as selected; otherwise
            // the warning is added and the method returns before any row is checked.
            if (collectionFormatMaster.Query.Load())
            {
                SysNameFormatDetailCollection coll = collectionFormatMaster[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;

                // Orders the detail rows by their Order value before the pattern is worked out
                // from them.
                coll.Filter = coll.AsQueryable().OrderBy(o => o.Order);

                sysHelper.EnsureRegex(collectionFormatMaster[0], collectionFormatMaster[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);

                // FormatMaskSimple is read only after EnsureRegex has been called with this master
                // and its details; an empty value stops the whole check.
                regPat = collectionFormatMaster[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(regPat))
                {
                    SetWarningText(xlate.TR("Error in Sys Name format.  Please review the Sys Name Format Editor"));
                    return;
                }
            }
            else
            {
                SetWarningText(xlate.TR("No Sys Name format is selected and active.  Please set format in the Sys Name Format Editor"));
                return;
            }

            // Manufacturers and equipment types are looked up in the global equipment database,
            // not the project database.
            collectionEquip.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;
            collectionManufacturer.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;

            string dlim = workSpace.Settings.ProjectSettings.LocationDelimeter;

            // The list is cleared only here, after the format checks pass, so warnings from the
            // early returns above are added to whatever the list already holds.
            listPreFlight.Items.Clear();

            // The maximum is the last row index, so the bar is full on the final row; with no rows
            // the loop body never runs.
            pbChecking.Properties.Maximum = dataTableImport.Rows.Count - 1;

            for (int i = 0; i <= dataTableImport.Rows.Count - 1; i++)
            {
                DataRow dr = dataTableImport.Rows[i];
                pbChecking.EditValue = i;
                pbChecking.Refresh();

                int index = -1;
                string loc = string.Empty;
                string sequence = string.Empty;

                index = GetIndexFromCaption("Location");

                if (index != -1)
                {
                    if (!string.IsNullOrEmpty(dr[index].ToString()))
                    {
                        sequence = string.Empty;

                        // Splits at the last delimiter: with delimiter "." the value "B1.F2.001"
                        // gives loc "B1.F2" and sequence "001". With no delimiter, the whole value
                        // is the location and sequence stays empty. If the column is unmapped or
                        // empty, loc stays empty and the lookup below matches on an empty
                        // location.
                        int pos = dr[index].ToString().LastIndexOf(dlim);
                        if (pos != -1)
                        {
                            loc = dr[index].ToString().Substring(0, pos);
                            sequence = dr[index].ToString().Substring(pos + 1);
                        }
                        else
                        {
                            loc = dr[index].ToString();
                        }
                    }
                }

                index = -1;
                index = GetIndexFromCaption("SystemName");
                if (index == -1)
                {
                    SetWarningText(xlate.TR("Sys Name field is undefined in Import Data Mapping"));
                }
                else if (string.IsNullOrEmpty(dr[index].ToString()))
                {
                    // The row number in messages is the zero-based DataTable index, so the first
                    // data row is reported as #0.
                    SetWarningText(string.Format(xlate.TR("Undefined value for Sys Name on row #{0}"), i.ToString()));
                }
                else
                {
                    string sn = dr[index].ToString();

                    // A new collection is built for each row, so the Where clause from the
                    // previous row does not carry over.
                    collectionSystems = new SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
                    // A name counts as existing only when both the sys name and the split-off
                    // location match, so the same name under another location is accepted.
                    collectionSystems.Query.Where(collectionSystems.Query.Sysname == dr[index].ToString() && collectionSystems.Query.Location == loc);
                    if (collectionSystems.Query.Load())
                    {
                        SetWarningText(string.Format(xlate.TR("Sys Name {0} already exists in the project"), dr[index].ToString()));
                    }
                    else
                    {
                        // chek the format of the sysname
                        if (string.IsNullOrEmpty(regPat))
                        {
                            SetWarningText(xlate.TR("No Sys Name format exists.  Edit Sys Name formats."));
                        }
                        else
                        {
                            // The name passes only if the first match is the whole string. With a
                            // pattern for two letters and two digits, "XAB12" first matches
                            // "AB12", which differs from the input, so it is reported. A name
                            // already found in the project skips this format check.
                            Regex myReg = new Regex(regPat);

                            Match matches = myReg.Match(dr[index].ToString());
                            if (!matches.Value.Equals(dr[index].ToString()))
                            {
                                SetWarningText(string.Format(xlate.TR("Sys Name {0} is invalid for speficied format"), dr[index].ToString()));
                            }
                        }
                    }

                    // The manufacturer, type and location checks run only when the Sys Name column
                    // is mapped and the cell is non-empty; rows without a sys name get just the
                    // one warning above.
                    index = -1;
                    index = GetIndexFromCaption("Manufacturer");
                    if (index == -1)
                    {
                        SetWarningText(xlate.TR("Sys Manufacturer is undefined in Import Data Mapping"));
                    }
                    else if (string.IsNullOrEmpty(dr[index].ToString()))
                    {
                        SetWarningText(string.Format(xlate.TR("Undefined value for Sys Manufacturer on row #{0}"), i.ToString()));
                    }
                    else
                    {
                        collectionManufacturer = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
                        // The manufacturer must match a ManufacturerName exactly as written in the
                        // cell.
                        collectionManufacturer.Query.Where(collectionManufacturer.Query.ManufacturerName == dr[index].ToString());
                        if (!collectionManufacturer.Query.Load())
                        {
                            SetWarningText(string.Format(xlate.TR("Manufacturer {0} does not exist in available manufacturers."), dr[index].ToString()));
                        }
                    }

                    index = -1;
                    index = GetIndexFromCaption("Type");
                    if (index == -1)
                    {
                        SetWarningText(xlate.TR("Sys Type is undefined in Import Data Mapping"));
                    }
                    else if (string.IsNullOrEmpty(dr[index].ToString()))
                    {
                        SetWarningText(string.Format(xlate.TR("Undefined value for Sys Type on row #{0}"), i.ToString()));
                    }
                    else
                    {
                        collectionEquip = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
                        // The Type cell must equal an EquipmentName in the global equipment table.
                        collectionEquip.Query.Where(collectionEquip.Query.EquipmentName == dr[index].ToString());
                        if (!collectionEquip.Query.Load())
                        {
                            SetWarningText(string.Format(xlate.TR("Type {0} does not exist in available Systems."), dr[index].ToString()));
                        }
                    }

                    index = -1;

                    int indexStyle = -1;
                    index = GetIndexFromCaption("Location");
                    // Both captions are looked up again; Location Style decides how the Location
                    // cell is judged below.
                    indexStyle = GetIndexFromCaption("Location Style");

                    if (index == -1)
                    {
                        SetWarningText(xlate.TR("Location is undefined in Import Data Mapping"));
                    }
                    else
                    {
                        // A mapped Location without a mapped Location Style gives one mapping
                        // warning, and no further location checks are made for that row.
                        if (indexStyle == -1 && index > -1)
                        {
                            SetWarningText(xlate.TR("Location Style is undefined in Import Data Mapping"));
                        }

                        else if (string.IsNullOrEmpty(dr[indexStyle].ToString()))
                        {
                            SetWarningText(string.Format(xlate.TR("Undefined value for Location Style on row #{0}"), i.ToString()));

                            if (index == -1)
                            {
                                SetWarningText(xlate.TR("Sys Type is undefined in Import Data Mapping"));
                            }
                            else if (string.IsNullOrEmpty(dr[index].ToString()))
                            {
                                SetWarningText(string.Format(xlate.TR("Undefined value for Sys Type on row #{0}"), i.ToString()));
                            }
                            else
                            {
                                // When the style cell is empty, the Location cell itself must
                                // contain the delimiter that separates a sequence; a value without
                                // it, or an empty value, is reported with the row number.
                                string s = string.Empty;

                                int pos = dr[index].ToString().LastIndexOf(dlim);
                                if (pos == -1)
                                {
                                    SetWarningText(string.Format(xlate.TR("Sys Type {0} is not correctly formed.  No sequence from {1} in entry for row #{2}"), dr[index].ToString(), dlim, i.ToString()));
                                }
                            }
                        }
                        else if (string.IsNullOrEmpty(dr[index].ToString()))
                        {
                            SetWarningText(string.Format(xlate.TR("Undefined value for Sys Location on row #{0}"), i.ToString()));
                        }
                    }
                }
            }

            // An empty list means no row produced a warning; the summary is itself added through
            // SetWarningText, so it appears in the same list.
            if (listPreFlight.Items.Count == 0)
            {
                SetWarningText(xlate.TR("No issues found in checking source file"));
            }
            else
            {
                SetWarningText(xlate.TR("Check warnings in issues dialog prior to import"));
            }
            pbChecking.EditValue = 0;
            pbChecking.Refresh();
        }

        void SetWarningText(string t)
        {
            // Duplicates are dropped by exact text. Messages without a row number, such as
            // unmapped columns, therefore appear once, while row-specific ones appear for each
            // row.
            if (!listPreFlight.Items.Contains(t))
            {
                listPreFlight.Items.Add(t);
            }

            // Scrolls toward the end and repaints so the newest message shows while the row loop
            // keeps the UI thread busy.
            listPreFlight.MakeItemVisible(listPreFlight.ItemCount);

            listPreFlight.Refresh();
        }

        void SetOutputText(string t)
        {
            // Unlike SetWarningText, repeated lines are kept here.
            listOut.Items.Add(t);
            listOut.MakeItemVisible(listOut.ItemCount);
            listOut.Refresh();
            // DoEvents processes pending window messages so the list repaints during long runs;
            // other UI events can also fire at this point.
            Application.DoEvents();
        }

        int GetIndexFromCaption(string cap)
        {
            // Compares column captions, not column names, with both sides lowercased, so
            // "location" matches "Location". The first match wins, and -1 means the caption is not
            // in the import mapping, which every caller checks before indexing the row.
            for (int i = 0; i <= dataTableImport.Columns.Count - 1; i++)
            {
                if (dataTableImport.Columns[i].Caption.ToLower() == cap.ToLower())
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
