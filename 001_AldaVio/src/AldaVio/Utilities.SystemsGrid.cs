/*
 * Places one drawing block per system on a grid in a VectorDraw document, and starts a
 * project-wide system update. For each system, BuildProjectSystemsInDrawing finds its equipment,
 * or finds or creates a placeholder under a "Temporary" manufacturer. It gathers input and output
 * pins either from that equipment record or from the current project's cable rows, and marks each
 * pin selected or not against an optional signal type list. CreateBlock then inserts the block at
 * the current grid point, and the block is tagged with the system GUID. The grid position steps
 * across columns and wraps to a new row whose height is the tallest block seen so far; a shared
 * cancel flag is checked each pass and reset at the end, and progress goes out through
 * ProgressChanged. UpdateSystemInAllDrawings loads every project drawing and hands the list to an
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using AldaVio.GlobalDataAccess;
using VectorDraw.Professional.vdCollections;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using AldaVio.Delegates;
using System.Xml.Serialization;
using System.Xml.Schema;
using VectorDraw.Geometry;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Returns true only when the collection is non-empty and the loop ends without
        /// cancellation; systems skipped in the loop do not change that. GridSpacing is both the
        /// column step and the minimum row height. Example: StartingPoint (0,0), GridSpacing 100,
        /// MaxCols 3 places blocks at x 0, 100 and 200, then starts the next row at x 0 with y
        /// raised by the row height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BuildProjectSystemsInDrawing(SystemsCollection systemsCol, vdDocument VD,
            int GridSpacing, int MaxCols, bool PullFromProjectCablesDBOnly, gPoint StartingPoint,
            DisplayPropertyInfo pi, SignalTypesCollection LimitToTheseSignalTypes, bool SortDisplayOrder)
        {
            bool bRet = false;
            // Loaded once per call and used only in the project cables branch, to spot signal
            // types the equipment database lacks; new types are added to this same collection.
            SignalTypesCollection stDBcol = new GlobalDataAccess.SignalTypesCollection(application.GlobalEquipmentConnection);
            stDBcol.LoadAll();
            // The types this build adds count as listed, so later pins of such a type stay selected too.
            HashSet<string> addedTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // Holds the last box read; if CreateBlockInDrawing returns null, the previous system's
            // box, or this empty one, is reused for the height check.
            Box bb = new Box();
            vdInsert BlockInstance;
            List<Inputs> InputRows = new List<Inputs>();
            List<Outputs> OutputRows = new List<Outputs>();
            double BaseLeftPos = 0;
            CreateBlock cb = new CreateBlock(application);
            double dXPos, dYPos;
            int iColSpacing;
            // Starts at GridSpacing and only ever grows, never reset between rows, so one tall
            // block makes every later row at least that tall.
            int iMaxRowHeight = 0;
            bool bCancelled = false;

            iColSpacing = GridSpacing;
            iMaxRowHeight = GridSpacing;

            // A null StartingPoint puts the grid at the origin, and each wrap also returns x to 0.
            if (StartingPoint != null)
            {
                dXPos = Convert.ToDouble(StartingPoint.x);
                dYPos = Convert.ToDouble(StartingPoint.y);
            }
            else
            {
                dXPos = 0;
                dYPos = 0;
            }

            BaseLeftPos = dXPos;

            // On an empty collection the loop does no work and the final check leaves the result
            // false.
            if (systemsCol.Count == 0)
            {
                bRet = false;
            }

            for (int z = 0; z <= systemsCol.Count - 1; z++)
            {
                // DoEvents lets the UI run, for example a cancel action that sets
                // bCancelCurrentOperation; on break, blocks already placed stay in the drawing.
                Application.DoEvents();
                if (this.bCancelCurrentOperation)
                {
                    bCancelled = true;
                    break;
                }

                //Figure out what connectors we are dealing with
                Equipment Eq = GetEquipmentFromSystem(systemsCol[z]);
                // Placeholder path: if no manufacturer row named "Temporary" loads, one is added
                // and saved, and Mfg[0] then refers to the loaded or new row.
                if(Eq == null) {
                    ManufacturersCollection Mfg = new ManufacturersCollection(application.GlobalEquipmentConnection);
                    Mfg.Query.Where(Mfg.Query.ManufacturerName == "Temporary");
                    if (!Mfg.Query.Load())
                    {
                        //insert it
                        Manufacturers TempManuf = Mfg.AddNew();
                        TempManuf.ManufacturerName = AldaVio.Translation.xlate.TR("Temporary");
                        TempManuf.ManufacturerID = AldaVio.Translation.xlate.TR("Temporary");
                        TempManuf.ManuGUID = Guid.NewGuid();
                        Mfg.Save();
                    }

                    // Looks for a "Missing Data" equipment row under that manufacturer; a loaded
                    // row is reused, otherwise a new one is added, so Eq is set on both paths.
                    EquipmentCollection Ec = new EquipmentCollection(application.GlobalEquipmentConnection);
                    Ec.Query.Where(Ec.Query.FKManufacturer == Mfg[0].ManuGUID &
                                    Ec.Query.EquipmentName == "Missing Data");
                    if (!Ec.Query.Load())
                    {
                        //insert it
                        Eq = Ec.AddNew();
                        Eq.EquipmentName = AldaVio.Translation.xlate.TR("Missing Data");
                        Eq.ManufacturerID = AldaVio.Translation.xlate.TR("Temporary");
                        Eq.FKManufacturer = Mfg[0].ManuGUID;
                    }
                    else
                    {
                        Eq = Ec[0];
                    }

                }

                InputRows.Clear();
                OutputRows.Clear();

                // Reports the current index z against a maximum of Count - 1, so the last system
                // reports z equal to the maximum.
                if (ProgressChanged!= null)
                {
                    ProgressChanged(this, new ProgressEventArgs((systemsCol.Count - 1), z, null));
                }
                
                //pull from the global database, NOT project
                if (PullFromProjectCablesDBOnly == false)
                {

                    if (Eq != null)
                    {
                        // With no limit list, no pins are taken from the equipment, so the block
                        // is built with empty input and output rows.
                        if (LimitToTheseSignalTypes != null)
                        {
                            if (SortDisplayOrder == true)
                            {
                                #region Sort by display order
                                // Setting Filter changes the order in which the collection is
                                // enumerated below; DisplayOrder or Name decides the pin order on
                                // the block.
                                Eq.InputsCollectionByFKEquip.Filter = Eq.InputsCollectionByFKEquip.AsQueryable().OrderBy(p => p.DisplayOrder).AsQueryable();
                                Eq.OutputsCollectionByFkEquipment.Filter = Eq.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(p => p.DisplayOrder).AsQueryable();
                                #endregion Sort by display order
                            }
                            else
                            {
                                #region Sort by name
                                Eq.InputsCollectionByFKEquip.Filter = Eq.InputsCollectionByFKEquip.AsQueryable().OrderBy(p => p.Name).AsQueryable();
                                Eq.OutputsCollectionByFkEquipment.Filter = Eq.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(p => p.Name).AsQueryable();
                                #endregion Sort by name
                            }

                            // Each pin starts selected and is deselected when its Type equals no
                            // Type in the limit list; the string comparison is case sensitive, so
                            // a pin of "video" against a list holding "Video" is deselected.
                            foreach (Inputs i in Eq.InputsCollectionByFKEquip)
                            {
                                i.IsSelected = true;
                                bool bFound = false;
                                foreach (SignalTypes st in LimitToTheseSignalTypes)
                                {
                                    if (i.Type == st.Type)
                                    {
                                        bFound = true;
                                        break;
                                    }
                                }

                                if (bFound == false)
                                {
                                    i.IsSelected = false;
                                }

                                InputRows.Add(i);
                            }

                            // Outputs follow the same selection rule as inputs, in the order set
                            // by the Filter above.
                            foreach (Outputs o in Eq.OutputsCollectionByFkEquipment)
                            {
                                o.IsSelected = true;
                                bool bFound = false;
                                foreach (SignalTypes st in LimitToTheseSignalTypes)
                                {
                                    if (o.Type == st.Type)
                                    {
                                        bFound = true;
                                        break;
                                    }
                                }

                                if (bFound == false)
                                {
                                    o.IsSelected = false;
                                }

                                OutputRows.Add(o);
                            }
                        }
                    }
                    else
                    {
                        // Only reachable when no equipment was found or made for the system. No
                        // block is placed, the grid position does not advance, and the next
                        // system takes this slot.
                        bRet = false;      //just end, how did this happen, no equipment, no pins, who cares
                        if (errorRaised != null)
                        {
                            errorRaised(this, new WCGenericEventArgs(AldaVio.Translation.xlate.TR("No Equipment missing for This Pull..."),
                                string.Format(AldaVio.Translation.xlate.TR("There is missing data for equipment {0} - {1}."), systemsCol[z].Manufacturer, systemsCol[z].EquipmentName)));
                        }

                        continue;
                    }

                }
                else       //Pull from project cables DB
                {
                    //Only need the outputs and inputs, this guy creates it's own info
                    InputRows.Clear();
                    OutputRows.Clear();

                    // Cables whose destination is this system become its inputs; the location is
                    // added to the filter only when the system has one.
                    CablesCollection TPLCables = new CablesCollection();
                    TPLCables.es.Connection.Name = application.CurrentProjectConnection.Name;
                    if (string.IsNullOrEmpty(systemsCol[z].Location))
                        TPLCables.Query.Where(TPLCables.Query.DestSys == systemsCol[z].Sysname);
                    else
                        TPLCables.Query.Where(TPLCables.Query.DestSys == systemsCol[z].Sysname &
                                            TPLCables.Query.DestLoc == systemsCol[z].Location);

                    if (TPLCables.Query.Load())
                    {
                        // Pins are ordered by the DestPin text, so "10" sorts before "2".
                        TPLCables.Filter = TPLCables.AsQueryable().OrderBy(p => p.DestPin).AsQueryable();

                        foreach (Cables C in TPLCables)
                        {
                            Inputs inp = new Inputs();
                            inp.Conn = C.DestConn;
                            inp.Type = C.SignalType;
                            inp.Name = C.DestPin;
                            inp.PinType = "INPUT";

                            InputRows.Add(inp);
                        }

                        // Without a limit list, pins built from cables keep whatever IsSelected
                        // value a new Inputs object has.
                        if (LimitToTheseSignalTypes != null)
                        {
                            foreach (Inputs i in InputRows)
                            {
                                i.IsSelected = true;
                                // A non-empty type missing from the equipment database is inserted
                                // and saved as Black, and that pin stays selected even if the type
                                // is outside the limit list. Only types known before this build are
                                // checked against the limit list.
                                if (!string.IsNullOrEmpty(i.Type) && stDBcol.FindBySignalTypeString(i.Type) == null)
                                {
                                    //insert it
                                    SignalTypes st = stDBcol.AddNew();
                                    st.Type = i.Type;
                                    st.SignalType = i.Type;
                                    st.Color = AldaVio.Translation.xlate.TR("Black");
                                    st.GetCollection().Save();
                                    addedTypes.Add(st.Type);
                                }
                                else
                                {
                                    //remove it
                                    if (LimitToTheseSignalTypes.FindBySignalTypeString(i.Type) == null && !addedTypes.Contains(i.Type))
                                    {
                                        i.IsSelected = false;
                                    }
                                }
                            }
                        }
                    }

                    // Same as the input step but on the source side: cables leaving this system
                    // become its outputs.
                    TPLCables = new CablesCollection();
                    TPLCables.es.Connection.Name = application.CurrentProjectConnection.Name;
                    if (string.IsNullOrEmpty(systemsCol[z].Location))
                        TPLCables.Query.Where(TPLCables.Query.SRCSys == systemsCol[z].Sysname);
                    else
                        TPLCables.Query.Where(TPLCables.Query.SRCSys == systemsCol[z].Sysname &
                                            TPLCables.Query.SRCLoc == systemsCol[z].Location);

                    if (TPLCables.Query.Load())
                    {
                        TPLCables.Filter = TPLCables.AsQueryable().OrderBy(p => p.SRCPin).AsQueryable();

                        foreach (Cables C in TPLCables)
                        {
                            Outputs o = new Outputs();
                            o.Conn = C.SRCConn;
                            o.Type = C.SignalType;
                            o.Name  = C.SRCPin;
                            o.PinType = "OUTPUT";
                            // Outputs are set selected here and again in the limit-list pass, so
                            // they stay selected when no limit list is given.
                            o.IsSelected = true;
                            OutputRows.Add(o);
                        }

                        if (LimitToTheseSignalTypes != null)
                        {
                            foreach (Outputs Op in OutputRows)
                            {
                                Op.IsSelected = true;
                                if (!string.IsNullOrEmpty(Op.Type) && stDBcol.FindBySignalTypeString(Op.Type) == null)
                                {
                                    //insert it
                                    SignalTypes st = stDBcol.AddNew();
                                    st.Type = Op.Type;
                                    st.SignalType = Op.Type;
                                    st.Color = AldaVio.Translation.xlate.TR("Black");
                                    st.GetCollection().Save();
                                    addedTypes.Add(st.Type);
                                }
                                else
                                {
                                    //remove it
                                    if (LimitToTheseSignalTypes.FindBySignalTypeString(Op.Type) == null && !addedTypes.Contains(Op.Type))
                                    {
                                        Op.IsSelected = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // A fresh CreateBlock is made for each system; IsRackBuilder is set before the
                // call that inserts the block.
                cb = new CreateBlock(application);
                cb.VD = VD;
                cb.IsRackBuilder = true;
                // Inserts the block at the current grid point with the pin rows collected above;
                // Eq is the real or placeholder equipment.
                BlockInstance = cb.CreateBlockInDrawing(true,
                        new gPoint(dXPos, dYPos),
                        "", true, pi, systemsCol[z], Eq, InputRows, OutputRows);

                //Set the systemTag
                XDataFunctions.SetWCDB_REF_2(BlockInstance, systemsCol[z].SysNameGUID.ToString());

                // The system GUID has just been written to the block's extended data, which links
                // the block back to its system.
                if (BlockInstance != null)
                {
                    bb = BlockInstance.BoundingBox;
                }

                // The row grows only when a block is taller than the grid spacing, with a 5-unit
                // margin and the height truncated. Example: GridSpacing 100 and a block height of
                // 132.6 give 137.6, which is above 100, so the row height becomes 132 + 5 = 137.
                if (bb.Height > GridSpacing)        //actual height larger than grid spacing
                {
                    if ((bb.Height + 5) > iMaxRowHeight)
                    {
                        iMaxRowHeight = (int)(bb.Height) + 5;
                    }
                }

                cb = null;
                // The row wraps once x reaches the last column. With base 0, spacing 100 and
                // MaxCols 3 the threshold is 200, so the third block ends the row. A MaxCols of 1
                // or less wraps after every block.
                if ((dXPos >= (BaseLeftPos + (((double)MaxCols - 1) * GridSpacing))))
                {
                    dYPos = dYPos + iMaxRowHeight;      //move down 1 row
                                                        //move to the left again
                    if (StartingPoint != null)
                    {
                        dXPos = Convert.ToDouble(StartingPoint.x);
                    }
                    else
                    {
                        dXPos = 0;
                    }
                }
                else
                {
                    dXPos = dXPos + iColSpacing;
                }

                // Zooming and redrawing after each block lets the user watch the grid fill in
                // while DoEvents runs.
                VD.CommandAction.Zoom("all", null, null);
                VD.Redraw(false);
            }

            // A cancelled run returns false even though some blocks were placed.
            if (systemsCol.Count > 0 && !bCancelled)
            {
                bRet = true;
            }

            // Clearing the flag here keeps the next operation from stopping at its first check.
            this.bCancelCurrentOperation = false;
            if (ProgressChanged != null)
            {
                // The final report passes 100 as the maximum and 0 as the current value, which
                // sets it apart from the per-system reports.
                ProgressChanged(this, new ProgressEventArgs(100, 0, null));
            }

            return bRet;
        }

        /// <summary>
        /// Loads every drawing row in the current project and passes them, with the systems, the
        /// new name and the open drawings, to the overload, whose string it returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string UpdateSystemInAllDrawings(SystemsCollection SystemsCol, string sNewSysName, 
            List<Drawings> OpenDrawings)
        {
            DrawingsCollection InDrawings = new DrawingsCollection(this.application.CurrentProjectConnection);
            InDrawings.LoadAll();

            return UpdateSystemInAllDrawings(SystemsCol, sNewSysName, OpenDrawings, InDrawings);
        }
    }
}
