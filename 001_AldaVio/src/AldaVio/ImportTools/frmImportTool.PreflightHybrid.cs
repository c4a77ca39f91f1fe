/*
 * Runs a validation pass over the rows of dataTableImport before an import, reporting each problem
 * it finds through SetWarningText and writing nothing to either database. It first loads the
 * selected SysName and cable number formats from the project database and stops early if either
 * one or its mask is missing. It then finds the required columns by caption and builds one entry
 * per distinct source or destination SysName, holding a manufacturer and equipment type for each,
 * which it looks up in the global equipment database. A final pass checks each row's cable number,
 * SysNames and unit device designations against the project and the two masks. The closing message
 * depends on whether listPreFlight holds any items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio.ImportTools
{
	public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
	{
		#region checking

		/// <summary>
		/// The cable number and SysName masks must be loaded first, because the row pass uses
		/// cableNoMask and sysNameMask as regular expressions. Formats, cables and systems are
		/// queried on the current project connection, while manufacturers and equipment types are
		/// queried on the global equipment connection.
		/// </summary>
		private void PreflightHybrid()
		{
			GlobalDataAccess.EquipmentCollection colEquipment = new GlobalDataAccess.EquipmentCollection();
			GlobalDataAccess.EquipmentQuery queEquipment = new GlobalDataAccess.EquipmentQuery();

			GlobalDataAccess.ManufacturersCollection colManufacturers = new GlobalDataAccess.ManufacturersCollection();
			GlobalDataAccess.ManufacturersQuery queManufacturers = new GlobalDataAccess.ManufacturersQuery();

			ProjectFile.DAL.SystemsCollection colSystems = new ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection, workSpace.Settings.ProjectSettings.LocationDelimeter);
			ProjectFile.DAL.SystemsQuery queSystems = new ProjectFile.DAL.SystemsQuery();

			SysNameHelper sysNameHelper = new SysNameHelper(workSpace);
			CableNumberHelper cableNumberHelper = new CableNumberHelper(workSpace);

			ProjectFile.DAL.SysNameFormatMasterCollection colSysNameFormat = new ProjectFile.DAL.SysNameFormatMasterCollection();
			ProjectFile.DAL.CableNoFormatMasterCollection colCableNoFormat = new ProjectFile.DAL.CableNoFormatMasterCollection();

			ProjectFile.DAL.CablesCollection colCable = new ProjectFile.DAL.CablesCollection();
			ProjectFile.DAL.CablesQuery queCable = new ProjectFile.DAL.CablesQuery();

			// Each collection is pointed at the project connection by name before its query loads,
			// so the format masks come from the project file rather than the global database.
			colCable.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
			colSysNameFormat.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
			ProjectFile.DAL.SysNameFormatMasterQuery querSysNameFormat = colSysNameFormat.Query as ProjectFile.DAL.SysNameFormatMasterQuery;
			// Only the format flagged SelectedFormat is wanted; if more than one is flagged, the
			// entry at index 0 of the loaded collection is used.
			querSysNameFormat.Where(
				querSysNameFormat.SelectedFormat == true
				);
			string sysNameMask = null;
			string cableNoMask = null;

			// Load returns false when no selected format exists, which ends the preflight with a
			// warning.
			if (colSysNameFormat.Query.Load())
			{
				var details = colSysNameFormat[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;

				// The detail collection is ordered by its Order field before it is passed to
				// EnsureRegex, and FormatMaskSimple is read only after that call.
				details.Filter = from q in details.AsQueryable()
								 orderby q.Order
								 select q;
				sysNameHelper.EnsureRegex(colSysNameFormat[0], colSysNameFormat[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
				sysNameMask = colSysNameFormat[0].FormatMaskSimple;

				// An empty mask ends the whole check here, before listPreFlight is cleared and
				// before any row is read.
				if (string.IsNullOrEmpty(sysNameMask))
				{
					SetWarningText(AldaVio.Translation.xlate.TR("No mask configured for SysNaming. Please retry later."));
					return;
				}
			}
			else
			{
				SetWarningText(AldaVio.Translation.xlate.TR("No SysName format mask found in config. Please retry later."));
				return;
			}


			// The cable number format follows the same steps as the SysName format: selected
			// format, ordered details, EnsureRegex, then the simple mask. It has the same early
			// exits when no format or no mask is found.
			colCableNoFormat.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
			colCableNoFormat.Query.Where(colCableNoFormat.Query.SelectedFormat == true);

			if (colCableNoFormat.Query.Load())
			{
				var details = colCableNoFormat[0].CableNoFormatDetailCollectionByFKCableFormatMaster;
				details.Filter = from q in details.AsQueryable()
								 orderby q.Order
								 select q;
				cableNumberHelper.EnsureRegex(colCableNoFormat[0], colCableNoFormat[0].CableNoFormatDetailCollectionByFKCableFormatMaster);
				cableNoMask = colCableNoFormat[0].FormatMaskSimple;

				if (string.IsNullOrEmpty(cableNoMask))
				{
					SetWarningText(AldaVio.Translation.xlate.TR("No mask configured for CableNoFormat. Please retry later."));
					return;
				}
			}
			else
			{
				SetWarningText(AldaVio.Translation.xlate.TR("No CableNoFormat mask found in config. Please retry later."));
				return;
			}


			// Manufacturer and equipment lookups use the global equipment connection, not the
			// project connection.
			colEquipment.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;
			colManufacturers.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;


			// The project-wide location delimiter; each unit device designation must contain it at
			// least once.
			string delim = workSpace.Settings.ProjectSettings.LocationDelimeter;

			// The list is cleared only after both masks are confirmed, and the final message tests
			// its item count.
			listPreFlight.Items.Clear();
			// The bar runs from 0 to the last row index, which matches the i values set on it in
			// the row pass.
			pbChecking.Properties.Maximum = dataTableImport.Rows.Count - 1;

			// Calc Column Indexs
			int ManufSourceIdx = -1;
			int ManufDestinationdx = -1;
			int EquipSourceIdx = -1;
			int EquipDestinationIdx = -1;

			// Maps each distinct SysName, from either the source or the destination column, to the
			// manufacturer and equipment type found for it. Both columns share this one
			// dictionary, so a name already added from either side is not added again. Keys use
			// the default case-sensitive comparison.
			Dictionary<string, SysNameInfo> dicManufEquipSys = new Dictionary<string, SysNameInfo>();

			//Get Column Indices
			ManufSourceIdx = GetIndexFromCaption("Manufacturer_Src");
			ManufDestinationdx = GetIndexFromCaption("Manufacturer_Dest");
			EquipSourceIdx = GetIndexFromCaption("EquipmentType_Src");
			EquipDestinationIdx = GetIndexFromCaption("EquipmentType_Dest");
			GetIndexFromCaption("DeviceType_Src");
			GetIndexFromCaption("DeviceType_Dest");


			int iSourceSysID = -1;
			iSourceSysID = GetIndexFromCaption("SourceSysName");
			int iDestSysID = -1;
			iDestSysID = GetIndexFromCaption("DestSysName");
			// All four manufacturer and equipment type columns are mandatory; if any one is
			// missing, the check stops before any row is read.
			if (ManufSourceIdx == -1 || ManufDestinationdx == -1 || EquipSourceIdx == -1 || EquipDestinationIdx == -1)
			{
				SetWarningText(AldaVio.Translation.xlate.TR("Could not find Manufacturer or EquipmentType columns.  Please make sure they exist and retry."));
				return;
			}

			if (iSourceSysID == -1 || iDestSysID == -1)
			{
				SetWarningText(AldaVio.Translation.xlate.TR("Could not find SourceSysName or Destination SysName columns."));
				return;
			}



			// First pass, which builds dicManufEquipSys. A SysName is handled only the first time
			// it appears, on whichever row and side that happens to be.
			for (int i = 0; i <= dataTableImport.Rows.Count - 1; i++)
			{
				System.Data.DataRow drCurrent = dataTableImport.Rows[i];
				System.Data.DataRow drTemp = null;

				SysNameInfo snInfo = null;
				// Empty SysNames are skipped, and a name that is already a key is not visited
				// again.
				if ((string.IsNullOrEmpty(drCurrent[iSourceSysID].ToString()) == false) && (dicManufEquipSys.ContainsKey(drCurrent[iSourceSysID].ToString()) == false))
				{
					snInfo = new SysNameInfo(drCurrent[iSourceSysID].ToString(), null, null, null, null, AldaVio.Enums.AvailableStatus.New);

					// If this row names a manufacturer, its manufacturer and, when present, its
					// equipment type are taken as they are, and no other row is consulted. An
					// empty equipment type on this row then stays null even if another row
					// supplies one.
					if (!string.IsNullOrEmpty(drCurrent[ManufSourceIdx].ToString()))
					{
						snInfo.Manufacturer = drCurrent[ManufSourceIdx].ToString();
						if (!string.IsNullOrEmpty(drCurrent[EquipSourceIdx].ToString()))
						{
							snInfo.Equip = drCurrent[EquipSourceIdx].ToString();

						}
					}
					else
					{
						// If this row has no manufacturer, every row with the same source SysName,
						// ignoring case, is scanned, and each non-empty value overwrites the
						// previous one, so the last such row wins. Example: rows 2 and 7 share a
						// SysName and have manufacturers "A" and "B", so Manufacturer ends as "B".
						for (int j = 0; j <= dataTableImport.Rows.Count - 1; j++)
						{
							drTemp = dataTableImport.Rows[j];
							if (drTemp[iSourceSysID].ToString().ToLower() == drCurrent[iSourceSysID].ToString().ToLower())
							{
								if (!string.IsNullOrEmpty(drTemp[ManufSourceIdx].ToString()))
								{
									snInfo.Manufacturer = drTemp[ManufSourceIdx].ToString();
								}
								if (!string.IsNullOrEmpty(drTemp[EquipSourceIdx].ToString()))
								{
									snInfo.Equip = drTemp[EquipSourceIdx].ToString();
								}
							}
						}
					}

					dicManufEquipSys.Add(drCurrent[iSourceSysID].ToString(), snInfo);

				}

				// Reset so the destination side builds its own entry; the steps below repeat the
				// source logic using the destination columns.
				snInfo = null;
				if ((string.IsNullOrEmpty(drCurrent[iDestSysID].ToString()) == false) && (dicManufEquipSys.ContainsKey(drCurrent[iDestSysID].ToString()) == false))
				{
					snInfo = new SysNameInfo(drCurrent[iDestSysID].ToString(), null, null, null, null, AldaVio.Enums.AvailableStatus.New);
					if (!string.IsNullOrEmpty(drCurrent[ManufDestinationdx].ToString()))
					{

						snInfo.Manufacturer = drCurrent[ManufDestinationdx].ToString();
						if (!string.IsNullOrEmpty(drCurrent[EquipDestinationIdx].ToString()))
						{
							snInfo.Equip = drCurrent[EquipDestinationIdx].ToString();

						}
					}
					else
					{
						for (int j = 0; j <= dataTableImport.Rows.Count - 1; j++)
						{
							drTemp = dataTableImport.Rows[j];
							// Only the destination column of other rows is compared here, so a
							// name that appears as a source elsewhere contributes no values.
							if (drTemp[iDestSysID].ToString().ToLower() == drCurrent[iDestSysID].ToString().ToLower())
							{
								if (!string.IsNullOrEmpty(drTemp[ManufDestinationdx].ToString()))
								{
									snInfo.Manufacturer = drTemp[ManufDestinationdx].ToString();
								}
								if (!string.IsNullOrEmpty(drTemp[EquipDestinationIdx].ToString()))
								{
									snInfo.Equip = drTemp[EquipDestinationIdx].ToString();
								}
							}
						}
					}


					dicManufEquipSys.Add(drCurrent[iDestSysID].ToString(), snInfo);

				}
			}

			// Second pass, which makes one database lookup per distinct SysName instead of one per
			// row. An entry with neither value is reported and skipped unless it is one of the two
			// default names.
			for (int i = 0; i <= dicManufEquipSys.Count - 1; i++)
			{
				// check with either manufacturer or equipment type has data.
				//do not validate known "Default Source"  or "Default Destination"
				if ((string.IsNullOrEmpty(dicManufEquipSys.ElementAt(i).Value.Manufacturer)) && (string.IsNullOrEmpty(dicManufEquipSys.ElementAt(i).Value.Equip)) && (dicManufEquipSys.ElementAt(i).Value.SysName.ToLower() != "default source") && (dicManufEquipSys.ElementAt(i).Value.SysName.ToLower() != "default destination"))
				{
					SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Sysname {0} does not appear to have either a manufacturer or equipment type defined.  At least one is required."), dicManufEquipSys.ElementAt(i).Key));
					continue;
				}

				// This is an existence check only. A failed Load means no manufacturer with that
				// name was found, and the loaded rows are not used further.
				if (!string.IsNullOrEmpty(dicManufEquipSys.ElementAt(i).Value.Manufacturer))
				{
					colManufacturers = new GlobalDataAccess.ManufacturersCollection(workSpace.GlobalEquipmentConnection);
					queManufacturers = new GlobalDataAccess.ManufacturersQuery();
					queManufacturers.Where(queManufacturers.ManufacturerName == dicManufEquipSys.ElementAt(i).Value.Manufacturer);
					if (colManufacturers.Load(queManufacturers) == false)
					{
						SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Could not find manufacturer : {0} in the global equipment database. Please make sure that it exists."), dicManufEquipSys.ElementAt(i).Value.Manufacturer));
					}
				}

				// The equipment type is looked up independently of the manufacturer, so one can be
				// reported missing while the other is found.
				if (!string.IsNullOrEmpty(dicManufEquipSys.ElementAt(i).Value.Equip))
				{
					colEquipment = new GlobalDataAccess.EquipmentCollection(workSpace.GlobalEquipmentConnection);
					queEquipment = new GlobalDataAccess.EquipmentQuery();
					queEquipment.Where(queEquipment.EquipmentName == dicManufEquipSys.ElementAt(i).Value.Equip);
					if (colEquipment.Load(queEquipment) == false)
					{
						SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Could not find EquipmentType : {0} in the global equipment database. Please make sure that it exists."), dicManufEquipSys.ElementAt(i).Value.Equip));
					}
				}
			}



			// Third pass, one iteration per import row, with the progress bar set to the row index
			// and repainted each time.
			for (int i = 0; i <= dataTableImport.Rows.Count - 1; i++)
			{
				System.Data.DataRow drCurrent = dataTableImport.Rows[i];
				pbChecking.EditValue = i;
				pbChecking.Refresh();
				int iCableNumberIdx = -1;
				// The column lookup is repeated for every row. If the column is absent, every row
				// gets the same warning with its own index and skips the remaining checks.
				iCableNumberIdx = GetIndexFromCaption("CableNumber");
				if (iCableNumberIdx == -1)
				{
					SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Could not find CableNumber column for row: {0}."), i.ToString()));
					continue;
				}

				// A row with an empty cable number skips all further checks for that row,
				// including the SysName and unit designation checks.
				if (string.IsNullOrEmpty(drCurrent[iCableNumberIdx].ToString()))
				{
					SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Missing cable number for row : {0}"), i.ToString()));
					continue;
				}

				colCable = new ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
				queCable = new ProjectFile.DAL.CablesQuery();
				queCable.Where(queCable.CableNo == drCurrent[iCableNumberIdx].ToString());

				// Load returning true means the cable number already exists in the project. This
				// is reported and also ends the checks for the row.
				if (colCable.Load(queCable))
				{
					SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Cable number {0} already exists in current project.  Duplicate found at row : {1}."), drCurrent[iCableNumberIdx].ToString(), i.ToString()));
					continue;
				}

				// The mask must cover the whole value: the first match found must equal the full
				// cable number. Example: if the mask matched only "C-001" inside "XC-001", the two
				// strings differ and a warning is raised. Unlike the checks above, a mismatch does
				// not skip the row.
				Regex regex = new Regex(cableNoMask);
				Match match = regex.Match(drCurrent[iCableNumberIdx].ToString());
				if (!(match.Value.Equals(drCurrent[iCableNumberIdx].ToString())))
				{
					//not a big deal warning.  Allow in prefloght for testing purposes.
					SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Cable number {0} does not match cable number format."), drCurrent[iCableNumberIdx].ToString()));
				}

				// Check if must ignore checking systems when same systems are available.
				// This is a way to exclude two systems at once
				int iAvailableFlag = -1;
				// The Available column is optional; without it, every row goes on to the SysName
				// checks.
				iAvailableFlag = GetIndexFromCaption("Available");
				if (iAvailableFlag != -1)
				{
					string sAvailableValue = drCurrent[iAvailableFlag].ToString();
					bool bAvailableValue;
					// Values parsed by bool.TryParse are accepted first, then "yes" or "no" in any
					// case. TryParse sets the value to false when it fails, so anything else, such
					// as an empty cell or "1", counts as not available.
					if (bool.TryParse(sAvailableValue, out bAvailableValue) == false)
					{
						if (sAvailableValue.ToLower() == "yes")
						{
							bAvailableValue = true;
						}
						else if (sAvailableValue.ToLower() == "no")
						{
							bAvailableValue = false;
						}
					}

					// An available row skips the remaining SysName and unit designation checks
					// only when the Ignore Available option is ticked; its cable number checks
					// above have already run.
					if (ceIgnoreAvailable.Checked == true)
					{
						if (bAvailableValue == true)
						{
							//ignore checking as both source and destination not needed once available.
							continue;
						}
					}
				}


				int iSrcSys = -1;
				// Source SysName check: the name is looked up among the project's systems. Only a
				// name not found there is then tested against the SysName mask, and a mismatch
				// produces only a warning.
				iSrcSys = GetIndexFromCaption("SourceSysName");
				string sSrcSysName = null;
				if (iSrcSys == -1)
				{
					SetWarningText(AldaVio.Translation.xlate.TR("Could not find SourceSysName column in Import File."));
				}
				else
				{
					if (string.IsNullOrEmpty(drCurrent[iSrcSys].ToString()))
					{


						SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Missing SourceSysName for row : {0}"), i.ToString()));
					}
					else
					{
						sSrcSysName = drCurrent[iSrcSys].ToString();
						colSystems = new ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
						queSystems = new ProjectFile.DAL.SystemsQuery();
						queSystems.Where(queSystems.Sysname == drCurrent[iSrcSys].ToString());

						if (colSystems.Load(queSystems) == false)
						{
							SetWarningText(string.Format(AldaVio.Translation.xlate.TR("SourceSysName {0} does not exist in current project."), sSrcSysName));
							if (string.IsNullOrEmpty(sysNameMask))
							{
								SetWarningText(AldaVio.Translation.xlate.TR("System name mask in settings is not confugured. Cannot check..."));
							}
							else
							{

								// Uses the same whole-value match rule as the cable number check,
								// so a partial match inside a longer name is reported.
								Regex regexSys = new Regex(sysNameMask);
								Match matchSys = regexSys.Match(drCurrent[iSrcSys].ToString());

								if (!(matchSys.Value.Equals(drCurrent[iSrcSys].ToString())))
								{
									//not a big deal warning.  Allow in prefloght for testing purposes.
									SetWarningText(string.Format(AldaVio.Translation.xlate.TR("SourceSysName {0} does not match format."), drCurrent[iSrcSys].ToString()));
								}

							}
						}
					}
				}

				int iDestSys = -1;
				// The destination SysName goes through the same project lookup and mask test as
				// the source side.
				iDestSys = GetIndexFromCaption("DestSysName");
				string sDestSysName = null;
				if (iDestSys == -1)
				{
					SetWarningText(AldaVio.Translation.xlate.TR("Could not find DestSysName column in Import File."));
				}
				else
				{

					if (string.IsNullOrEmpty(drCurrent[iDestSys].ToString()))
					{


						SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Missing DestSysName for row : {0}"), i.ToString()));
					}
					else
					{
						sDestSysName = drCurrent[iDestSys].ToString();
						colSystems = new ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
						queSystems = new ProjectFile.DAL.SystemsQuery();
						queSystems.Where(queSystems.Sysname == drCurrent[iDestSys].ToString());

						if (colSystems.Load(queSystems) == false)
						{
							SetWarningText(string.Format(AldaVio.Translation.xlate.TR("DestSysName {0} does not exist in current project."), sDestSysName));
							if (string.IsNullOrEmpty(sysNameMask))
							{
								SetWarningText(AldaVio.Translation.xlate.TR("System name mask in settings is not configured.  Cannot check..."));
							}
							else
							{

								Regex regexSys = new Regex(sysNameMask);
								Match matchSys = regexSys.Match(drCurrent[iDestSys].ToString());

								if (!(matchSys.Value.Equals(drCurrent[iDestSys].ToString())))
								{
									//not a big deal warning.  Allow in prefloght for testing purposes.
									SetWarningText(string.Format(AldaVio.Translation.xlate.TR("DestSysName {0} does not match format."), drCurrent[iDestSys].ToString()));
								}
							}
						}
					}
				}

				//check Source Unit
				int iSrcUnitUsage = -1;
				// Unit device designations are checked only for containing the location delimiter
				// somewhere. LastIndexOf returns -1 when it is absent. Example: with a delimiter
				// of ".", the value "A.B" passes and "AB" is reported.
				iSrcUnitUsage = GetIndexFromCaption("SrcUnitDevDesignation");
				if (iSrcUnitUsage == -1)
				{
					SetWarningText(AldaVio.Translation.xlate.TR("Could not find Source Unit Device Designation column in Import File"));
				}
				else if (string.IsNullOrEmpty(drCurrent[iSrcUnitUsage].ToString()))
				{
					SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Mising Source Unit Device Designation for row : {0}"), i.ToString()));
				}
				else
				{
					string sCalculatedSrc = string.Empty;
					int srcDiv = drCurrent[iSrcUnitUsage].ToString().LastIndexOf(delim);
					if (srcDiv == -1)
					{
						SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Could not find {0} as delimiter in Source Device Designation : {1} for row : {2}"), delim, drCurrent[iSrcUnitUsage].ToString(), i.ToString()));
					}
				}

				//check Destination Unit
				int iDestUnitUsage = -1;
				// The destination unit gets the same presence and delimiter check as the source
				// unit.
				iDestUnitUsage = GetIndexFromCaption("DestUnitDevDesignation");
				if (iDestUnitUsage == -1)
				{
					SetWarningText(AldaVio.Translation.xlate.TR("Could not find Destination Unit Device Designation column in Import File."));
				}
				else if (string.IsNullOrEmpty(drCurrent[iDestUnitUsage].ToString()))
				{
					SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Missing Destination Unit Device Designation for row : {0}."), i.ToString()));
				}
				else
				{
					string sCalculatedDest = string.Empty;
					int destDiv = drCurrent[iDestUnitUsage].ToString().LastIndexOf(delim);
					if (destDiv == -1)
					{
						SetWarningText(string.Format(AldaVio.Translation.xlate.TR("Could not find {0} as delimiter in Destination Device Designation : {1} for row: {2}."), delim, drCurrent[iDestUnitUsage].ToString(), i.ToString()));
					}
				}
			}

			// The closing message is chosen by whether listPreFlight has any items once all three
			// passes are done.
			if (listPreFlight.Items.Count == 0)
			{
				SetWarningText(AldaVio.Translation.xlate.TR("Check completed with no errors. Please ensure that all the information if correct and click Import later to start importing."));
			}
			else
			{
				SetWarningText(AldaVio.Translation.xlate.TR("Check completed with errors. Please check and fix all errors before importing again."));
			}
			// The progress bar is reset to zero when the run finishes.
			pbChecking.EditValue = 0;
			pbChecking.Refresh();
		}

		#endregion checking
	}
}
