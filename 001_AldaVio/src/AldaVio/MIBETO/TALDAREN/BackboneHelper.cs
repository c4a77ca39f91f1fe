/*
 * Collapses the backbone cables attached to a project system into one list entry per cable-number
 * prefix, with each group's pin span written as a range. Each public method first runs a distinct
 * query for the prefixes that match the system's name and location. It then runs one query per
 * prefix for the full rows, ordered by cable number. A group of one row is returned as loaded, and
 * a larger group becomes a new entity copied from its first row with its cable number and pins
 * rewritten. The source method matches on the SRC columns and the destination method on the Dest
 * columns; the grouping and range-building steps are the same in both.
 */
using System.Collections.Generic;
using EntitySpaces.DynamicQuery;
using AldaVio.ProjectFile.DAL;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.MIBETO.TALDAREN
{
    /// <summary>
    /// Holds only the workspace; every query opens a collection on the workspace's current project
    /// connection, read at the time of each call.
    /// </summary>
    public class BackboneHelper
    {
        /// <summary>
        /// Not checked for null; a null workspace fails at the first query in either method.
        /// </summary>
        private Workspace workSpace;

        public BackboneHelper(Workspace ws)
        {
            workSpace = ws;
        }

        /// <summary>
        /// Returns an empty list when the system has no backbone cables on its source side; the
        /// list can mix loaded entities with unsaved ones built here.
        /// </summary>
        public List<AldaVio.ProjectFile.DAL.Cables> GetBackboneSourcesWithPortRanges(AldaVio.ProjectFile.DAL.Systems srcSysItem)
        {
            List<AldaVio.ProjectFile.DAL.Cables> bbCables = new List<AldaVio.ProjectFile.DAL.Cables>();

            AldaVio.ProjectFile.DAL.CablesCollection cableCollection = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
            // The distinct select yields one entity per prefix with only CableNoPrefix filled, so
            // these rows serve just as keys for the per-prefix queries below.
            cableCollection.Query.es.Distinct = true;
            cableCollection.Query.Select(cableCollection.Query.CableNoPrefix);
            // The & operator joins the query conditions with AND, so a cable must match the system
            // name, the location and the backbone flag together.
            cableCollection.Query.Where(cableCollection.Query.SRCSys == srcSysItem.Sysname & cableCollection.Query.SRCLoc == srcSysItem.Location & cableCollection.Query.IsBackbone == true);
            cableCollection.Query.Load();

            // Runs one more database query per prefix, so N prefixes cost N + 1 queries on the
            // normal path.
            foreach (AldaVio.ProjectFile.DAL.Cables bbCable in cableCollection)
            {
                AldaVio.ProjectFile.DAL.CablesCollection subBbCableColl = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                // Repeats the system and backbone filters so that cables sharing the prefix on
                // other systems are not pulled into the group.
                subBbCableColl.Query.Where(subBbCableColl.Query.SRCSys == srcSysItem.Sysname & subBbCableColl.Query.SRCLoc == srcSysItem.Location & subBbCableColl.Query.CableNoPrefix == bbCable.CableNoPrefix & subBbCableColl.Query.IsBackbone == true);
                // Ascending order makes index 0 the lowest cable number and the last index the
                // highest, which sets the two ends of the pin ranges.
                subBbCableColl.Query.OrderBy(subBbCableColl.Query.CableNo, esOrderByDirection.Ascending);
                if (subBbCableColl.Query.Load())
                {
                    // A single row needs no range and is returned as loaded, keeping its own cable
                    // number and pins.
                    if (subBbCableColl.Count == 1)
                    {
                        bbCables.Add(subBbCableColl[0]);
                    }
                    else
                    {
                        Cables fibFirstCable = subBbCableColl[0];
                        Cables fibLastCable = subBbCableColl[subBbCableColl.Count - 1];

                        // Built fresh rather than edited in place, so the loaded first row keeps
                        // its values; nothing in this class saves the new entity.
                        Cables tempFibCable = new Cables();
                        // Copies each column of the first row whose property name the new entity
                        // also knows, so fields other than the four set below keep the first row's
                        // values.
                        foreach (EntitySpaces.Interfaces.esColumnMetadata c in fibFirstCable.es.Meta.Columns)
                        {
                            if (tempFibCable.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                                tempFibCable.SetColumn(c.PropertyName, fibFirstCable.GetColumn(c.PropertyName));
                        }

                        tempFibCable.CableNoPrefix = fibFirstCable.CableNoPrefix;
                        // For prefix "BB01" and fiber mode "F" this gives "BB01 - F"; the group's
                        // own cable numbers are not kept on the entry.
                        tempFibCable.CableNo = fibFirstCable.CableNoPrefix + " - " + fibFirstCable.FiberMode;
                        // Joins the first and last rows' pins, so pins "1" and "12" give "1 - 12";
                        // the range shows only its two ends, not the pins between.
                        tempFibCable.SRCPin = string.Format("{0} - {1}", fibFirstCable.SRCPin, fibLastCable.SRCPin);
                        tempFibCable.DestPin = string.Format("{0} - {1}", fibFirstCable.DestPin, fibLastCable.DestPin);
                        bbCables.Add(tempFibCable);

                    }
                }
                else
                {
                    AldaVio.ProjectFile.DAL.CablesCollection fiberBbCableColl = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    fiberBbCableColl.Query.Where(fiberBbCableColl.Query.SRCSys == srcSysItem.Sysname & fiberBbCableColl.Query.SRCLoc == srcSysItem.Location & fiberBbCableColl.Query.CableNoPrefix == bbCable.CableNoPrefix & fiberBbCableColl.Query.IsBackbone == true & fiberBbCableColl.Query.FiberMode == "F");
                    fiberBbCableColl.Query.OrderBy(fiberBbCableColl.Query.CableNo, esOrderByDirection.Ascending);
                    if (fiberBbCableColl.Query.Load())
                    {
                        if (fiberBbCableColl.Count == 1)
                        {
                            bbCables.Add(fiberBbCableColl[0]);
                        }
                        else
                        {
                            Cables fibFirstCable = fiberBbCableColl[0];
                            Cables fibLastCable = fiberBbCableColl[fiberBbCableColl.Count - 1];

                            Cables tempFibCable = new Cables();
                            foreach (EntitySpaces.Interfaces.esColumnMetadata c in fibFirstCable.es.Meta.Columns)
                            {
                                if (tempFibCable.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                                    tempFibCable.SetColumn(c.PropertyName, fibFirstCable.GetColumn(c.PropertyName));
                            }

                            tempFibCable.CableNoPrefix = fibFirstCable.CableNoPrefix;
                            tempFibCable.CableNo = fibFirstCable.CableNoPrefix + " - " + fibFirstCable.FiberMode;
                            tempFibCable.SRCPin = string.Format("{0} - {1}", fibFirstCable.SRCPin, fibLastCable.SRCPin);
                            tempFibCable.DestPin = string.Format("{0} - {1}", fibFirstCable.DestPin, fibLastCable.DestPin);
                            bbCables.Add(tempFibCable);
                        }
                    }
                }
            }

            // Entries follow the order in which the distinct prefix query returned its rows; no
            // sort is applied here.
            return bbCables;
        }

        /// <summary>
        /// Same steps as the source method, with the prefix and group queries filtered on DestSys
        /// and DestLoc of the given system.
        /// </summary>
        public List<AldaVio.ProjectFile.DAL.Cables> GetBackboneDestinationsWithPortRanges(AldaVio.ProjectFile.DAL.Systems SysItem)
        {
            List<AldaVio.ProjectFile.DAL.Cables> bbCables = new List<AldaVio.ProjectFile.DAL.Cables>();

            AldaVio.ProjectFile.DAL.CablesCollection cableCollection = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
            cableCollection.Query.es.Distinct = true;
            cableCollection.Query.Select(cableCollection.Query.CableNoPrefix);
            // Matches the system as a destination, so a backbone cable from system A to system B
            // shows up in A's source list and in B's destination list.
            cableCollection.Query.Where(cableCollection.Query.DestSys == SysItem.Sysname & cableCollection.Query.DestLoc == SysItem.Location & cableCollection.Query.IsBackbone == true);
            cableCollection.Query.Load();

            foreach (AldaVio.ProjectFile.DAL.Cables bbCable in cableCollection)
            {
                AldaVio.ProjectFile.DAL.CablesCollection subBbCableColl = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                // Groups by prefix among the cables that end at this system only.
                subBbCableColl.Query.Where(subBbCableColl.Query.DestSys == SysItem.Sysname & subBbCableColl.Query.DestLoc == SysItem.Location & subBbCableColl.Query.CableNoPrefix == bbCable.CableNoPrefix & subBbCableColl.Query.IsBackbone == true);
                subBbCableColl.Query.OrderBy(subBbCableColl.Query.CableNo, esOrderByDirection.Ascending);
                if (subBbCableColl.Query.Load())
                {
                    if (subBbCableColl.Count == 1)
                    {
                        bbCables.Add(subBbCableColl[0]);
                    }
                    else
                    {
                        Cables fibFirstCable = subBbCableColl[0];
                        Cables fibLastCable = subBbCableColl[subBbCableColl.Count - 1];

                        Cables tempFibCable = new Cables();
                        foreach (EntitySpaces.Interfaces.esColumnMetadata c in fibFirstCable.es.Meta.Columns)
                        {
                            if (tempFibCable.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                                tempFibCable.SetColumn(c.PropertyName, fibFirstCable.GetColumn(c.PropertyName));
                        }

                        tempFibCable.CableNoPrefix = fibFirstCable.CableNoPrefix;
                        tempFibCable.CableNo = fibFirstCable.CableNoPrefix + " - " + fibFirstCable.FiberMode;
                        // Both pin fields are rewritten as ranges here too, so callers read SRCPin
                        // and DestPin in the same form from either method.
                        tempFibCable.SRCPin = string.Format("{0} - {1}", fibFirstCable.SRCPin, fibLastCable.SRCPin);
                        tempFibCable.DestPin = string.Format("{0} - {1}", fibFirstCable.DestPin, fibLastCable.DestPin);
                        bbCables.Add(tempFibCable);

                    }
                }
                else
                {
                    AldaVio.ProjectFile.DAL.CablesCollection fiberBbCableColl = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    fiberBbCableColl.Query.Where(fiberBbCableColl.Query.DestSys == SysItem.Sysname & fiberBbCableColl.Query.DestLoc == SysItem.Location & fiberBbCableColl.Query.CableNoPrefix == bbCable.CableNoPrefix & fiberBbCableColl.Query.IsBackbone == true & fiberBbCableColl.Query.FiberMode == "F");
                    fiberBbCableColl.Query.OrderBy(fiberBbCableColl.Query.CableNo, esOrderByDirection.Ascending);
                    if (fiberBbCableColl.Query.Load())
                    {
                        if (fiberBbCableColl.Count == 1)
                        {
                            bbCables.Add(fiberBbCableColl[0]);
                        }
                        else
                        {
                            Cables fibFirstCable = fiberBbCableColl[0];
                            Cables fibLastCable = fiberBbCableColl[fiberBbCableColl.Count - 1];

                            Cables tempFibCable = new Cables();
                            foreach (EntitySpaces.Interfaces.esColumnMetadata c in fibFirstCable.es.Meta.Columns)
                            {
                                if (tempFibCable.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                                    tempFibCable.SetColumn(c.PropertyName, fibFirstCable.GetColumn(c.PropertyName));
                            }

                            tempFibCable.CableNoPrefix = fibFirstCable.CableNoPrefix;
                            tempFibCable.CableNo = fibFirstCable.CableNoPrefix + " - " + fibFirstCable.FiberMode;
                            tempFibCable.SRCPin = string.Format("{0} - {1}", fibFirstCable.SRCPin, fibLastCable.SRCPin);
                            tempFibCable.DestPin = string.Format("{0} - {1}", fibFirstCable.DestPin, fibLastCable.DestPin);
                            bbCables.Add(tempFibCable);
                        }
                    }
                }
            }

            // Like the source method, returns an empty list when nothing matches.
            return bbCables;
        }


    }
}
