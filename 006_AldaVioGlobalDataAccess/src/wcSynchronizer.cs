/*
 * Synchronizes a fixed sequence of reference tables between a local and a remote database through
 * EntitySpaces connections, one collection type at a time. For each table selected in a flags
 * value, it builds a DALCollectionGroup, connects it to the four connections and calls Sync on the
 * local collection, passing the remote and conflict collections. Each call adds one SyncStats to
 * the returned list. Failures are caught per table: they are recorded as a SyncStats whose
 * CollectionName carries the error text, and they clear IsOK, so later tables still run. Progress
 * leaves through two events: a coarse one raised before each attempted table, and a fine one that
 * relays each collection's own SyncProgress events. Inputs and outputs are only attempted after
 * the equipment table synced without throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using AldaVio.ES.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Data.Odbc;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Holds no data between calls other than IsOK and the subscribers of the two events; each
    /// SynchronizeAll call resets IsOK and builds fresh collection groups.
    /// </summary>
    public class wcSynchronizer
    {
        /// <summary>
        /// Each member from ManufacturersCollection to DocumentsCollection occupies its own bit, so
        /// callers can OR them together. Example: ManufacturersCollection | PinsCollection is
        /// 0x801. The Pins test computes 0x801 &amp; 0x800 = 0x800 and syncs that table, while the
        /// Kits test gets 0x801 &amp; 0x100 = 0 and records "KitsCollection skipped".
        /// </summary>
        [Flags]
        public enum GlobalTablesToSynchronize
        {
            /// <summary>
            /// Selecting nothing makes every table report as skipped and raises no coarse event;
            /// only the final "Done" fine event fires.
            /// </summary>
            None = 0,
            ManufacturersCollection = 0x1,
            CableTypesCollection = 0x2,
            CablePairsCollection = 0x4,
            ColorCodesCollection = 0x8,
            ConnectorsCollection = 0x10,
            EquipmentCollection = 0x20,
            InputsCollection = 0x40,
            OutputsCollection = 0x80,
            KitsCollection = 0x100,
            KitsRelationsCollection = 0x200,
            PinOutProfilesCollection = 0x400,
            PinsCollection = 0x800,
            PreferencesCollection = 0x1000,
            SignalTypesCollection = 0x2000,
            DocumentsCollection = 0x4000,
            /// <summary>
            /// A separate bit rather than the union of the others. Because each check also accepts
            /// (tablesEnum &amp; All) == All, any value containing this bit selects every table,
            /// whatever else is ORed in.
            /// </summary>
            All = 0x8000
        }

        /// <summary>
        /// Nothing is initialized here, so IsOK reads false until the first SynchronizeAll call
        /// sets it.
        /// </summary>
        public wcSynchronizer()
        {
        }

        /// <summary>
        /// Raised once for each table that is actually attempted, before its group connects, with a
        /// total of 15 and a running index. Skipped tables do not advance the index: with only
        /// CableTypes and Pins selected, the two events carry indexes 0 and 1 out of 15.
        /// </summary>
        public event DALSyncProgressHandler SyncProgressGross;
        /// <summary>
        /// Receives the progress each local collection raises during its Sync, relayed through
        /// SyncProgress. When SynchronizeAll finishes, it also receives one "Done" event with total
        /// 10 and current 0.
        /// </summary>
        public event DALSyncProgressHandler SyncProgressFine;

        /// <summary>
        /// Syncronizes the ManufacturersCollection in the AldaVio database.
        /// </summary>
        /// <param name="LocalDbConnection">The EntitySpaces connection for the local database</param>
        /// <param name="RemoteDbConnection">The EntitySpaces connection for the remote database	</param>
        /// <param name="LocalConflictsDbConnection">The EntitySpaces connection for the local conflicts database</param>
        /// <param name="RemoteConflictsDbConnection">The EntitySpaces connection for the remote conflicts database</param>
        /// <param name="dir">The direction to syncronize in: Bidirectional or Unidirectional</param>
        /// <param name="confDir">The conflict handling method</param>
        /// <returns>A list of SyncStats objects</returns>
        public List<SyncStats> SynchronizeAll(esConnectionElement LocalDbConnection, esConnectionElement RemoteDbConnection, esConnectionElement LocalConflictsDbConnection, esConnectionElement RemoteConflictsDbConnection, SyncDirection dir, ConflictDirective confDir)
        {
            // Delegates with only ManufacturersCollection selected. The returned list still has an
            // entry for every table: the others read as skipped, and inputs and outputs carry the
            // equipment-failure text because equipment is not attempted.
            return SynchronizeAll(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection, dir, confDir, GlobalTablesToSynchronize.ManufacturersCollection);
        }

        /// <summary>
        /// Access property to determine if there were any issues during the sync.
        /// </summary>
        public bool IsOK { get; set; }

        /// <summary>
        /// Syncronizes the DALCollections in the AldaVio database.
        /// </summary>
        /// <param name="LocalDbConnection">The EntitySpaces connection for the local database</param>
        /// <param name="RemoteDbConnection">The EntitySpaces connection for the remote database	</param>
        /// <param name="LocalConflictsDbConnection">The EntitySpaces connection for the local conflicts database</param>
        /// <param name="RemoteConflictsDbConnection">The EntitySpaces connection for the remote conflicts database</param>
        /// <param name="dir">The direction to syncronize in: Bidirectional or Unidirectional</param>
        /// <param name="confDir">The conflict handling method</param>
        /// <param name="tablesEnum">The table or tables to sync.  These can be ORed together.</param>
        /// <returns>A list of SyncStats objects</returns>
        public List<SyncStats> SynchronizeAll(esConnectionElement LocalDbConnection, esConnectionElement RemoteDbConnection, esConnectionElement LocalConflictsDbConnection, esConnectionElement RemoteConflictsDbConnection, SyncDirection dir, ConflictDirective confDir, GlobalTablesToSynchronize tablesEnum)
        {
            // Receives exactly one entry per table, in the fixed source order, whether the table
            // synced, failed or was skipped. A normal return therefore always yields fifteen
            // entries, with inputs and outputs in the seventh and eighth places.
            List<SyncStats> ret = new List<SyncStats>();
            // Overwritten for each table. On success it holds whatever Sync returned; otherwise it
            // is a new SyncStats with only CollectionName set.
            SyncStats statContainer = null;

            int currentProgress = 0;
            // Fixed at fifteen, the number of tables this method can process. currentProgress is
            // post-incremented, so the first coarse event reports 0 and, with every table
            // attempted, the last reports 14.
            int totalProgress = 15;

            // Reset here so a failure from an earlier call on the same instance does not carry
            // over into this run.
            this.IsOK = true;
            
            // Only the local and remote connections are checked; the two conflict connections go
            // to Connect as given. Exceptions thrown here leave the method, unlike per-table
            // failures, which are caught.
            if (LocalDbConnection == null)
                throw new NullReferenceException("Local Database Connection is Null");
            if (RemoteDbConnection == null)
                throw new NullReferenceException("Remote Database Connection is Null");

            // One variable is reused for every table; each selected table replaces it with a new
            // group built around a new collection of that table's type.
            DALCollectionGroup g = null;

            // Sync the Manufecturer's Table
            if((tablesEnum & GlobalTablesToSynchronize.ManufacturersCollection) == GlobalTablesToSynchronize.ManufacturersCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                // Everything that can fail for one table sits inside this try, including the
                // coarse event's subscribers. An exception from a handler, from Connect or from
                // Sync is therefore recorded as this table's failure instead of ending the run.
                try
                {
                    // The null test skips raising when nobody subscribes; currentProgress still
                    // advances only inside this call, so with no subscribers the index is not
                    // incremented at all.
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing ManufacturersCollection"));

                    // The collection passed in sets the type used by the casts below. If
                    // LocalColl, RemoteColl or either conflict collection came back as another
                    // type, the resulting InvalidCastException would be caught and reported as
                    // this table's failure.
                    g = new DALCollectionGroup(new ManufacturersCollection());
                    // All four connections are handed to the group before any of its collection
                    // properties are read.
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    ManufacturersCollection lcoll = (ManufacturersCollection)g.LocalColl;
                    // Subscribing before Sync lets this collection's progress reach
                    // SyncProgressFine while it runs; each table's local collection gets its own
                    // subscription.
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    // Sync runs on the local side with the remote collection, the direction, the
                    // conflict directive and the local and remote conflict collections. Its
                    // SyncStats is stored unchanged.
                    statContainer = lcoll.Sync((ManufacturersCollection)g.RemoteColl, dir, confDir, (ManufacturersCollection)g.LocalConflictColl, (ManufacturersCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);

                }
                catch (Exception e)
                {
                    // The failure entry puts the table name and the exception message into
                    // CollectionName, so the list keeps the same length and order as on success.
                    // Example: a connection error yields "ManufacturersCollection FAILED with
                    // message: " followed by that error's text.
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "ManufacturersCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                // Skipped tables add a placeholder entry and leave both currentProgress and IsOK
                // unchanged.
                statContainer = new SyncStats();
                statContainer.CollectionName = "ManufacturersCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the CableTypesCollection
            if ((tablesEnum & GlobalTablesToSynchronize.CableTypesCollection) == GlobalTablesToSynchronize.CableTypesCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing CableTypesCollection"));

                    // Same steps as the manufacturers block with CableTypesCollection. Every later
                    // block repeats this pattern, with only the collection type and the message
                    // text changed.
                    g = new DALCollectionGroup(new CableTypesCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    CableTypesCollection lcoll = (CableTypesCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((CableTypesCollection)g.RemoteColl, dir, confDir, (CableTypesCollection)g.LocalConflictColl, (CableTypesCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);

                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "CableTypesCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "CableTypesCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the CablePairsCollection
            if ((tablesEnum & GlobalTablesToSynchronize.CablePairsCollection) == GlobalTablesToSynchronize.CablePairsCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing CablePairsCollection"));

                    g = new DALCollectionGroup(new CablePairsCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    CablePairsCollection lcoll = (CablePairsCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((CablePairsCollection)g.RemoteColl, dir, confDir, (CablePairsCollection)g.LocalConflictColl, (CablePairsCollection)g.RemoteConflictColl);
                    // Dropping the group reference after Sync happens before the stats are added
                    // and does not change the returned entry.
                    g = null;                                   
                    ret.Add(statContainer);
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "CablePairsCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "CablePairsCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the ColorCodesCollection
            if ((tablesEnum & GlobalTablesToSynchronize.ColorCodesCollection) == GlobalTablesToSynchronize.ColorCodesCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing ColorCodesCollection"));

                    // Color codes run after cable pairs whatever the cable pair result; apart from
                    // the equipment gate, a failed table never stops the following ones.
                    g = new DALCollectionGroup(new ColorCodesCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    ColorCodesCollection lcoll = (ColorCodesCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((ColorCodesCollection)g.RemoteColl, dir, confDir, (ColorCodesCollection)g.LocalConflictColl, (ColorCodesCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "ColorCodesCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "ColorCodesCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the Connectors collection
            if ((tablesEnum & GlobalTablesToSynchronize.ConnectorsCollection) == GlobalTablesToSynchronize.ConnectorsCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing ConnectorsCollection"));

                    // Connectors are the last table before equipment; the blocks run strictly in
                    // source order.
                    g = new DALCollectionGroup(new ConnectorsCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    ConnectorsCollection lcoll = (ConnectorsCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((ConnectorsCollection)g.RemoteColl, dir, confDir, (ConnectorsCollection)g.LocalConflictColl, (ConnectorsCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "ConnectorsCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "ConnectorsCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the equipment collection
            bool equipmentPassed = false;
            // Equipment is the only table whose outcome gates others: inputs and outputs below
            // depend on it.
            if ((tablesEnum & GlobalTablesToSynchronize.EquipmentCollection) == GlobalTablesToSynchronize.EquipmentCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing EquipmentCollection"));

                    g = new DALCollectionGroup(new EquipmentCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    EquipmentCollection lcoll = (EquipmentCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((EquipmentCollection)g.RemoteColl, dir, confDir, (EquipmentCollection)g.LocalConflictColl, (EquipmentCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);
                    // Set after the stats are added, so it becomes true only when Connect and Sync
                    // both returned without throwing. A skipped or failed equipment table leaves
                    // it false.
                    equipmentPassed = true;
                    
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "EquipmentCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "EquipmentCollection skipped";
                ret.Add(statContainer);
            }

            // Only sync InputsCollection and OutputsCollection if the prereq (EquipmentCollection) was successful
            if (equipmentPassed == true)
            {
                // Sync the inputs collection
                if ((tablesEnum & GlobalTablesToSynchronize.InputsCollection) == GlobalTablesToSynchronize.InputsCollection ||
                    (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
                {
                    // Inside the equipment gate, inputs and outputs still test their own flags, so
                    // a successful equipment sync does not force them to run. Example:
                    // EquipmentCollection alone passes the gate, but both tables then land in
                    // their own "skipped" branches.
                    try
                    {
                        if (SyncProgressGross != null)
                            SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing InputsCollection"));

                        g = new DALCollectionGroup(new InputsCollection());
                        g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                        InputsCollection lcoll = (InputsCollection)g.LocalColl;
                        lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                        statContainer = lcoll.Sync((InputsCollection)g.RemoteColl, dir, confDir, (InputsCollection)g.LocalConflictColl, (InputsCollection)g.RemoteConflictColl);
                        ret.Add(statContainer);
                    }
                    catch (Exception e)
                    {
                        statContainer = new SyncStats();
                        statContainer.CollectionName = "InputsCollection FAILED with message: " + e.Message;
                        ret.Add(statContainer);
                        this.IsOK = false;
                    }
                }
                else
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "InputsCollection skipped";
                    ret.Add(statContainer);
                }

                // Sync the outputs collection
                if ((tablesEnum & GlobalTablesToSynchronize.OutputsCollection) == GlobalTablesToSynchronize.OutputsCollection ||
                    (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
                {
                    // Outputs run after inputs regardless of whether the inputs sync threw; only
                    // equipment acts as a prerequisite.
                    try
                    {
                        if (SyncProgressGross != null)
                            SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing OutputsCollection"));

                        g = new DALCollectionGroup(new OutputsCollection());
                        g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                        OutputsCollection lcoll = (OutputsCollection)g.LocalColl;
                        lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                        statContainer = lcoll.Sync((OutputsCollection)g.RemoteColl, dir, confDir, (OutputsCollection)g.LocalConflictColl, (OutputsCollection)g.RemoteConflictColl);
                        ret.Add(statContainer);
                    }
                    catch (Exception e)
                    {
                        statContainer = new SyncStats();
                        statContainer.CollectionName = "OutputsCollection FAILED with message: " + e.Message;
                        ret.Add(statContainer);
                        this.IsOK = false;
                    }
                }
                else
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "OutputsCollection skipped";
                    ret.Add(statContainer);
                }
            }
            else
            {
                // Reached both when equipment threw and when it was not selected. Two entries are
                // added so the list still has one each for inputs and outputs, and currentProgress
                // does not advance for either.
                statContainer = new SyncStats();
                statContainer.CollectionName = "InputsCollection skipped due to a failure in the equipment collection";
                ret.Add(statContainer);
                statContainer = new SyncStats();
                statContainer.CollectionName = "OutputsCollection skipped due to a failure in the equipment collection";
                ret.Add(statContainer);
            }

            // Sync the Kits collection
            if ((tablesEnum & GlobalTablesToSynchronize.KitsCollection) == GlobalTablesToSynchronize.KitsCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing KitsCollection"));

                    // Kits, kit relations, pin-out profiles and pins run whether or not equipment
                    // passed.
                    g = new DALCollectionGroup(new KitsCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    KitsCollection lcoll = (KitsCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((KitsCollection)g.RemoteColl, dir, confDir, (KitsCollection)g.LocalConflictColl, (KitsCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "KitsCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "KitsCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the Kits Relations collection
            if ((tablesEnum & GlobalTablesToSynchronize.KitsRelationsCollection) == GlobalTablesToSynchronize.KitsRelationsCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing KitsRelationsCollection"));

                    // Runs after kits but does not look at the kits result; a failed kits sync
                    // does not stop it.
                    g = new DALCollectionGroup(new KitsRelationsCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    KitsRelationsCollection lcoll = (KitsRelationsCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((KitsRelationsCollection)g.RemoteColl, dir, confDir, (KitsRelationsCollection)g.LocalConflictColl, (KitsRelationsCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "KitsRelationsCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "KitsRelationsCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the Pin Out Profiles collection
            if ((tablesEnum & GlobalTablesToSynchronize.PinOutProfilesCollection) == GlobalTablesToSynchronize.PinOutProfilesCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing PinOutProfilesCollection"));

                    // Pin-out profiles are synced before pins, again without any check on the
                    // earlier result.
                    g = new DALCollectionGroup(new PinOutProfilesCollection());
                   
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    
                    PinOutProfilesCollection lcoll = (PinOutProfilesCollection)g.LocalColl;

                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);

                    statContainer = lcoll.Sync((PinOutProfilesCollection)g.RemoteColl, dir, confDir, (PinOutProfilesCollection)g.LocalConflictColl, (PinOutProfilesCollection)g.RemoteConflictColl);

                    ret.Add(statContainer);
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "PinOutProfilesCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "PinOutProfilesCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the Pins collection
            if ((tablesEnum & GlobalTablesToSynchronize.PinsCollection) == GlobalTablesToSynchronize.PinsCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing PinsCollection"));

                    // The group for pins is built and connected the same way as every other table;
                    // a failure here only marks this entry and IsOK.
                    g = new DALCollectionGroup(new PinsCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    PinsCollection lcoll = (PinsCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((PinsCollection)g.RemoteColl, dir, confDir, (PinsCollection)g.LocalConflictColl, (PinsCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);

                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "PinsCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "PinsCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the Preferences collection
            if ((tablesEnum & GlobalTablesToSynchronize.PreferencesCollection) == GlobalTablesToSynchronize.PreferencesCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing PreferencesCollection"));

                    // Preferences follow the same steps; their failure, like any other, clears
                    // IsOK without affecting later tables.
                    g = new DALCollectionGroup(new PreferencesCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    PreferencesCollection lcoll = (PreferencesCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((PreferencesCollection)g.RemoteColl, dir, confDir, (PreferencesCollection)g.LocalConflictColl, (PreferencesCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);

                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "PreferencesCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "PreferencesCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the Signal Types collection
            if ((tablesEnum & GlobalTablesToSynchronize.SignalTypesCollection) == GlobalTablesToSynchronize.SignalTypesCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing SignalTypesCollection"));

                    // Signal types are the second-last table; if only the All bit is set, this is
                    // the fourteenth attempted table and reports coarse index 13.
                    g = new DALCollectionGroup(new SignalTypesCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    SignalTypesCollection lcoll = (SignalTypesCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((SignalTypesCollection)g.RemoteColl, dir, confDir, (SignalTypesCollection)g.LocalConflictColl, (SignalTypesCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);

                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "SignalTypesCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "SignalTypesCollection skipped";
                ret.Add(statContainer);
            }

            // Sync the Documents collection
            if ((tablesEnum & GlobalTablesToSynchronize.DocumentsCollection) == GlobalTablesToSynchronize.DocumentsCollection ||
                (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                        SyncProgressGross(this, new DALProgressEventArgs(totalProgress, currentProgress++, "Syncing DocumentsCollection"));

                    // Documents are the last table attempted. With every table selected and
                    // equipment succeeding, this block reports coarse index 14 out of 15.
                    g = new DALCollectionGroup(new DocumentsCollection());
                    g.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);
                    DocumentsCollection lcoll = (DocumentsCollection)g.LocalColl;
                    lcoll.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    statContainer = lcoll.Sync((DocumentsCollection)g.RemoteColl, dir, confDir, (DocumentsCollection)g.LocalConflictColl, (DocumentsCollection)g.RemoteConflictColl);
                    ret.Add(statContainer);
                    // Clearing the local variable after the stats are added has no effect on the
                    // returned list.
                    lcoll = null;
                }
                catch (Exception e)
                {
                    statContainer = new SyncStats();
                    statContainer.CollectionName = "DocumentsCollection FAILED with message: " + e.Message;
                    ret.Add(statContainer);
                    this.IsOK = false;
                }
            }
            else
            {
                statContainer = new SyncStats();
                statContainer.CollectionName = "DocumentsCollection skipped";
                ret.Add(statContainer);
            }

            // Raised on the fine event rather than the coarse one, with its own total of 10 and
            // current 0. It fires even when every table was skipped, and it sits outside any try,
            // so an exception from a subscriber here escapes after all tables have run.
            if (SyncProgressFine != null)
                SyncProgressFine(this, new DALProgressEventArgs(10, 0, "Done"));

            // Returned even when some or all tables failed; callers read IsOK or the
            // CollectionName texts to tell success from failure.
            return ret;

        }

        /// <summary>
        /// Relays the event with its original sender, so SyncProgressFine subscribers see the
        /// collection that raised the progress rather than this synchronizer. When nobody
        /// subscribes, the event is dropped.
        /// </summary>
        private void SyncProgress(object sender, DALProgressEventArgs e)
        {
            if (this.SyncProgressFine != null)
                this.SyncProgressFine(sender, e);
        }


    }

    /// <summary>
    /// Contains only a parameterless constructor and holds no state.
    /// </summary>
    public class DALCollectionGroupFactory
    {
        public DALCollectionGroupFactory()
        {
        }
    }
}
