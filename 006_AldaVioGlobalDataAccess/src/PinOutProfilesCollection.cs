/*
 * Synchronizes the PinOutProfiles rows of this collection with an incoming collection, matching
 * rows by their PinoutGUID, and saves both sides. Sync reloads both collections and their
 * tombstone collections, and any GUID with a tombstone on either side is removed from both key
 * maps and queued for deletion. It then sorts the remaining keys into add and replace lists,
 * applies them for the chosen direction, and copies conflicting rows into the conflict
 * collections. Both saves run with isSyncSave set, so Save skips its timestamp stamping. Save,
 * LoadAll and RejectChanges each act on the tombstone collection before the base call.
 */
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Linq;
using AldaVio.ES.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[CollectionDataContract]
	[XmlType("PinOutProfilesCollection")]
	[DebuggerDisplay("Count = {Count}")]
	public class PinOutProfilesCollection : esPinOutProfilesCollection, IEnumerable<PinOutProfiles>
	{
        /// <summary>
        /// Created lazily by GetTombstonesCollection and then reused, so Save, LoadAll,
        /// RejectChanges and Sync all work on the same instance.
        /// </summary>
        private PinOutProfilesTombstonesCollection tombstonesCollection;
        /// <summary>
        /// While true, Save keeps the ModifiedOn and CreatedOn values already on the rows. Sync
        /// sets this on both collections only around its final saves.
        /// </summary>
        private bool isSyncSave;

        public PinOutProfilesCollection()
        {            
        }
        public PinOutProfilesCollection(esConnectionElement conn)
        {
            // Only the connection name is taken from conn.
            this.es.Connection.Name = conn.Name;
        }
        
        /// <summary>
        /// Informs the DAL of long running operations
        /// </summary>
        public event DALSyncProgressHandler SyncProgress;
        public PinOutProfilesTombstonesCollection GetTombstonesCollection()
        {
            // The tombstone collection is given this collection's connection object once, when it
            // is created; later calls return the cached instance as it is.
            if (tombstonesCollection == null)
            {
                tombstonesCollection = new PinOutProfilesTombstonesCollection();
                this.tombstonesCollection.es.Connection = this.es.Connection;
            }
            return tombstonesCollection;
        }
         
        /// <summary>
        /// No Audit stamps for Sync Collections
        /// </summary>
        public bool IsSyncSave
        {
            get { return this.isSyncSave; }
            set { this.isSyncSave = value; }
        }
        
        /// <summary>
        /// IncomingCollection must not be null. With ConflictDirective.User, both conflict
        /// collections are also required. Only the stats for the sides covered by syncDirection are
        /// filled in.
        /// </summary>
        public SyncStats Sync(PinOutProfilesCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, PinOutProfilesCollection conflictHereCollection, PinOutProfilesCollection conflictThereCollection)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            SyncStats syncStats = new SyncStats();
            syncStats.CollectionName = base.es.Destination;

            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }
            // With the User directive and a missing conflict collection, the method returns stats
            // that hold only CollectionName, before anything is loaded or changed.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.User)
            {
                return syncStats;
            }
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.User)
            {
                return syncStats;
            }
            
            if (SyncProgress != null)
            {
                // Count here is whatever was loaded before the call, because the reload happens in
                // GetDictionary below.
                this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            List<PinOutProfiles> ThisDeleteList = new List<PinOutProfiles>();
	        List<PinOutProfiles> ThatDeleteList = new List<PinOutProfiles>();
	        List<PinOutProfiles> AddToThis = new List<PinOutProfiles>();
	        List<PinOutProfiles> AddToThat = new List<PinOutProfiles>();
	        List<PinOutProfiles> ReplaceinThis = new List<PinOutProfiles>();
	        List<PinOutProfiles> ReplaceInThat = new List<PinOutProfiles>();
	        List<PinOutProfiles> ConflictsThis = new List<PinOutProfiles>();
            List<PinOutProfiles> ConflictsThat = new List<PinOutProfiles>();

            // GetDictionary reloads each collection before building its map, so only stored rows
            // take part; unsaved in-memory rows are replaced by the reload.
            Dictionary<Guid, PinOutProfiles> thisSyncDictionary = this.GetDictionary();
            Dictionary<Guid, PinOutProfiles> thatSyncDictionary = IncomingCollection.GetDictionary();
            PinOutProfilesTombstonesCollection thisTombs = this.GetTombstonesCollection();
            PinOutProfilesTombstonesCollection thatTombs = IncomingCollection.GetTombstonesCollection();
            // Tombstones are loaded only after both dictionaries are built, because LoadAll on the
            // main collections rejects pending tombstone changes.
            thisTombs.LoadAll();
            thatTombs.LoadAll();
            
            // A local tombstone deletes the row on both sides. The row is removed from the maps,
            // so deleted keys never reach the add or replace step. A row edited after the deletion
            // is still deleted, but it is also recorded as a conflict. Example: ModifiedOn 10:05
            // and DeletedDate 10:00 put the row in ConflictsThis and in ThisDeleteList.
            foreach (PinOutProfilesTombstones tomb in thisTombs)
            {
                if (tomb.DeletedPK != null)
                {
                    // Conflict Test
                    if (thisSyncDictionary.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (thisSyncDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            ConflictsThis.Add(thisSyncDictionary[tomb.DeletedPK.Value]);
                        }
                        ThisDeleteList.Add(thisSyncDictionary[tomb.DeletedPK.Value]);
                        thisSyncDictionary.Remove(tomb.DeletedPK.Value);
                    }
                	
                    if (thatSyncDictionary.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (thatSyncDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            ConflictsThat.Add(thatSyncDictionary[tomb.DeletedPK.Value]);
                        }
                        ThatDeleteList.Add(thatSyncDictionary[tomb.DeletedPK.Value]);
                        thatSyncDictionary.Remove(tomb.DeletedPK.Value);
                    }
                }
            }
            // The same rule applies to incoming tombstones. Keys already removed by the first loop
            // are no longer in the maps, so a GUID tombstoned on both sides is queued only once.
            foreach (PinOutProfilesTombstones tomb in thatTombs)
            {
                if (tomb.DeletedPK != null)
                {
                    // Conflict Test
                    if (thisSyncDictionary.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (thisSyncDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            ConflictsThis.Add(thisSyncDictionary[tomb.DeletedPK.Value]);
                        }
                        ThisDeleteList.Add(thisSyncDictionary[tomb.DeletedPK.Value]);
                        thisSyncDictionary.Remove(tomb.DeletedPK.Value);
                    }
                	
                    if (thatSyncDictionary.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (thatSyncDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            ConflictsThat.Add(thatSyncDictionary[tomb.DeletedPK.Value]);
                        }
                        ThatDeleteList.Add(thatSyncDictionary[tomb.DeletedPK.Value]);
                        thatSyncDictionary.Remove(tomb.DeletedPK.Value);
                    }
                }
            }

            // A key found only here is queued to be added there. A key found on both sides is
            // copied there only if this copy is newer by more than one second. Example: 10:00:03
            // against 10:00:01 gives 2 s and a replace, while a gap of 0.5 s or exactly 1 s is
            // ignored.
            foreach (KeyValuePair<Guid, PinOutProfiles> item in thisSyncDictionary)
            {
                if (thatSyncDictionary.ContainsKey(item.Key) == false)
                {
                    AddToThat.Add(item.Value);
                }
                if (thatSyncDictionary.ContainsKey(item.Key))
                {
                    if (item.Value.ModifiedOn > thatSyncDictionary[item.Key].ModifiedOn)
                    {
                        System.TimeSpan ts = (TimeSpan)(item.Value.ModifiedOn - thatSyncDictionary[item.Key].ModifiedOn);
                        if (ts.TotalSeconds > 1) 
                        {
                            ReplaceInThat.Add(thisSyncDictionary[item.Key]);
                        }
                    }
                }
            }

            // This mirrors the loop above. A row can be strictly newer on only one side, so a key
            // never lands in both replace lists.
            foreach (KeyValuePair<Guid, PinOutProfiles> item in thatSyncDictionary)
            {
                if (thisSyncDictionary.ContainsKey(item.Key) == false)
                {
                    AddToThis.Add(item.Value);
                }
                if (thisSyncDictionary.ContainsKey(item.Key))
                {
                    if (item.Value.ModifiedOn > thisSyncDictionary[item.Key].ModifiedOn)
                    {
                        System.TimeSpan ts = (TimeSpan)(item.Value.ModifiedOn - thisSyncDictionary[item.Key].ModifiedOn);
                        if (ts.TotalSeconds > 1) 
                        {
                            ReplaceinThis.Add(thatSyncDictionary[item.Key]);
                        }
                    }
                }
            }

            syncStats.CollectionName = base.es.Destination;
            // Counts for a side are set only when the direction writes to that side; the other
            // counts keep their default values.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                syncStats.RecordsAddedHere = AddToThis.Count;
                syncStats.RecordsConflictingHere = ConflictsThis.Count;
                syncStats.RecordsDeletedHere = ThisDeleteList.Count;
                syncStats.RecordsUpdatedHere = ReplaceinThis.Count;
            }
            
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                syncStats.RecordsAddedThere = AddToThat.Count;
                syncStats.RecordsConflictingThere = ConflictsThat.Count;
                syncStats.RecordsDeletedThere = ThatDeleteList.Count;
                syncStats.RecordsUpdatedThere = ReplaceInThat.Count;
            }
            syncStats.SyncDirection = syncDirection;

            // All eight list sizes are printed whatever the direction, so they can be larger than
            // the stats returned.
            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
	        Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
	        Console.WriteLine("AddToThisList = " + AddToThis.Count);
	        Console.WriteLine("AddToThatList = " + AddToThat.Count);
	        Console.WriteLine("ReplaceinThisList = " + ReplaceinThis.Count);
	        Console.WriteLine("ReplaceInThatList = " + ReplaceInThat.Count);
	        Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);
	        
            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());
            int i = 0;

            // Deleting
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                // MarkAsDeleted only flags the entities. The rows are removed when this.Save runs
                // at the end. The progress total passed is Count - 1, while i counts from 0.
                for (int d = ThisDeleteList.Count - 1; d >= 0; d--)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, i, "Deleting Items in This"));
                    }
                    PinOutProfiles item = ThisDeleteList[d];
                    item.MarkAsDeleted();
                    i++;
                }
            }
            i = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                // ThatDeleteList holds entities from IncomingCollection, so these deletions take
                // effect through IncomingCollection.Save.
                for (int d = ThatDeleteList.Count - 1; d >= 0; d--)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, i, "Deleting Items in That"));
                    }
                    PinOutProfiles item = ThatDeleteList[d];
                    item.MarkAsDeleted();
                    i++;
                }
            }

            // Adding
            i = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                foreach (PinOutProfiles item in AddToThis)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThis.Count, i++, "Adding Items in This"));
                    }
                    // Every column whose property name exists in the target metadata is copied,
                    // including the primary key, so the new row keeps the same PinoutGUID as its
                    // source.
                    PinOutProfiles newItem = this.AddNew();
                    foreach (esColumnMetadata c in item.es.Meta.Columns)
                    {
                        if (newItem.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            newItem.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
                        }
                    }
                }
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                i = 0;
                foreach (PinOutProfiles item in AddToThat)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThat.Count, i++, "Adding Items in That"));
                    }
                    // New rows go into IncomingCollection and are written by its own Save at the
                    // end.
                    PinOutProfiles newItem = IncomingCollection.AddNew();
                    foreach (esColumnMetadata c in item.es.Meta.Columns)
                    {
                        if (newItem.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            newItem.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
                        }
                    }
                }
            }

            // Replacing
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                i = 0;
                foreach (PinOutProfiles item in ReplaceinThis)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceinThis.Count, i++, "Replacing Items in This"));
                    }
                    // The key was present in both maps, so a matching row exists. Primary-key
                    // columns are skipped, so only the data columns are overwritten.
                    PinOutProfiles existingItem = this.FindByPrimaryKey(item.PinoutGUID.Value);
                    foreach (esColumnMetadata c in item.es.Meta.Columns)
                    {
                        if (!c.IsInPrimaryKey &&
                            existingItem.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            existingItem.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
                        }
                    }
                }
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                i = 0;
                foreach (PinOutProfiles item in ReplaceInThat)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceInThat.Count, i++, "Replacing Items in That"));
                    }
                    // This updates the incoming row in place with the newer local values.
                    PinOutProfiles existingItem = IncomingCollection.FindByPrimaryKey(item.PinoutGUID.Value);
                    foreach (esColumnMetadata c in item.es.Meta.Columns)
                    {
                        if (!c.IsInPrimaryKey &&
                            existingItem.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            existingItem.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
                        }
                    }
                }
            }

            i = 0;
            // Conflicts are copied whenever a conflict collection is supplied, whatever the
            // directive or direction. Each collection is saved here, before the main saves.
            if (conflictHereCollection != null)
            {
                foreach (PinOutProfiles item in ConflictsThis)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictsThis.Count, i++, "Updating Conflicts Tables"));
                    }
                    PinOutProfiles newItem = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata c in item.es.Meta.Columns)
                    {
                        if (newItem.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            newItem.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
                        }
                    }
                }
                conflictHereCollection.Save();
            }

            i = 0;
            if (conflictThereCollection != null)
            {
                foreach (PinOutProfiles item in ConflictsThat)
                {
                    if (SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictsThat.Count, i++, "Updating Conflicts Tables"));
                    }
                    PinOutProfiles newItem = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata c in item.es.Meta.Columns)
                    {
                        if (newItem.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            newItem.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
                        }
                    }
                }
                conflictThereCollection.Save();
            }

            // With the flag set, the copied ModifiedOn values survive the saves. If Save stamped
            // them with the current time, every replaced row would look newer on the next sync.
            // Each Save also saves that collection's tombstones first.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;
            if (this.IsDirty) this.Save();
            if (IncomingCollection.IsDirty) IncomingCollection.Save();
            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;
            sw.Stop();
            Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());
            if (SyncProgress != null)
            {
                // The final event uses a fixed total of 10 and a position of 0.
                this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            }
            // This uses the local count after the save, unless it is zero; then the incoming count
            // is used.
            syncStats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
            syncStats.ElapsedTime = sw.Elapsed;
            return syncStats;
        }

        /// <summary>
        /// Deletion records are saved first, and any failure there is passed on, and the main
        /// save does not run. Outside a sync save, the timestamps are set to the current local time
        /// before the base save.
        /// </summary>
        public override void Save()
        {
            // Tombstones are saved first. If that save throws, the exception is passed on
            // unchanged and the row save below does not run.
            try
			{
                // Save the Tombstone Collection
                PinOutProfilesTombstonesCollection coll = GetTombstonesCollection();
                coll.Save();
            }
            catch (Exception)
            {
                throw;
            }
            // An added row gets CreatedOn. A modified or dirty row gets ModifiedOn. All stamps use
            // local time.
            if (this.isSyncSave == false)
            {
                foreach (PinOutProfiles item in this)
                {
                    if (item.es.IsModified) item.ModifiedOn = DateTime.Now;
                    if (item.es.IsDirty) item.ModifiedOn = DateTime.Now;
                    if (item.es.IsAdded) item.CreatedOn = DateTime.Now;
                }
            }
            base.Save();
        }

        /// <summary>
        /// Pending tombstone changes are discarded before the reload, so stale tombstones cannot be
        /// saved with freshly loaded rows.
        /// </summary>
        public override bool LoadAll()
        {
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        /// <summary>
        /// The tombstone changes are discarded along with the row changes, so a later Save does not
        /// write deletion records for rows that were restored.
        /// </summary>
        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        /// <summary>
        /// The collection reloads before building the map. A row without a PinoutGUID throws
        /// InvalidOperationException from Value, and a duplicate GUID throws ArgumentException from
        /// Add.
        /// </summary>
        public Dictionary<Guid, PinOutProfiles> GetDictionary()
        {        	
            this.LoadAll();
            Dictionary<Guid, PinOutProfiles> dict = new Dictionary<Guid, PinOutProfiles>();
            foreach (PinOutProfiles item in this)
            {
                dict.Add(item.PinoutGUID.Value, item);
            }
            return dict;
        }

        public PinOutProfiles FindByPrimaryKey(Guid pinoutGUID) 
		{
            // The search is linear. It returns null when no row matches and throws
            // InvalidOperationException if two rows share the GUID.
            return this.SingleOrDefault(e => e.PinoutGUID == pinoutGUID);
        }

        #region Static Deep Load Methods
        #endregion

        #region Implicit Type Converter for Custom Collection Wire Type

		/// <summary>
		/// Allows a collection to be passed wherever the proxy stub wire type is expected.
		/// </summary>
		public static implicit operator PinOutProfilesCollectionProxyStub(PinOutProfilesCollection coll)
		{
		    return  new PinOutProfilesCollectionProxyStub(coll);
		}

        /// <summary>
        /// Wraps the collection for WCF transport. Converting a packet back returns the exact
        /// instance held in Collection.
        /// </summary>
        [DataContract, KnownType(typeof(PinOutProfiles))]        
        public class PinOutProfilesCollectionWCFPacket : esCollectionWCFPacket<PinOutProfilesCollection>
        {
		    public static implicit operator PinOutProfilesCollection(PinOutProfilesCollectionWCFPacket packet)
		    {
			    return packet.Collection;
		    }

		    public static implicit operator PinOutProfilesCollectionWCFPacket(PinOutProfilesCollection collection)
		    {
			    return new PinOutProfilesCollectionWCFPacket {Collection = collection};
		    }			
        }
        #endregion		
	}
}
