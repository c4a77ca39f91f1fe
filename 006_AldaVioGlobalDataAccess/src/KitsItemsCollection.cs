/*
 * Synchronizes two sets of KitsItems rows, this collection and an incoming one, and saves the
 * result. Deletions are tracked as tombstone records in a companion collection. Sync builds a
 * dictionary of each side and applies tombstones from both sides to remove rows everywhere. It
 * then compares the remaining rows to plan adds, replacements and conflicts, and finally marks,
 * copies and saves them. Save, LoadAll and RejectChanges are overridden so the lazily created
 * tombstones collection is saved, cleared or rolled back with the rows. The isSyncSave flag,
 * shared by Sync and Save, stops timestamp stamping while synchronized data is written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'KitsItems' table
	/// </summary>

	[Serializable]
	[System.Xml.Serialization.XmlType("KitsItemsCollection")]
	[DebuggerDisplay("Count = {Count}")]
	[System.Runtime.Serialization.CollectionDataContract]
	public class KitsItemsCollection : esKitsItemsCollection, IEnumerable<KitsItems>
	{
		/// <summary>
		/// Created on first use by GetTombstonesCollection and reused afterwards, so its pending
		/// changes last as long as this collection.
		/// </summary>
		private KitsItemsTombstonesCollection tombstonesCollection;
		
		public KitsItemsCollection()
		{
			
		}
		
		/// <summary>
		/// Only the connection name is taken from the given element; other connection settings stay
		/// as the base collection set them.
		/// </summary>
		public KitsItemsCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}

        /// <summary>
        /// Raised with a total, a position and a phase text during each Sync step; every raise is
        /// guarded by a null check, so no handler is required.
        /// </summary>
        public event DALSyncProgressHandler SyncProgress;

        /// <summary>
        /// Lazily creates the tombstones collection and gives it this collection's connection, so
        /// rows and tombstones are read and saved against the same store.
        /// </summary>
        public KitsItemsTombstonesCollection GetTombstonesCollection()
        {
            if (tombstonesCollection == null)
            {
                tombstonesCollection = new KitsItemsTombstonesCollection();
                tombstonesCollection.es.Connection = this.es.Connection;
            }
            return tombstonesCollection;
        }


        /// <summary>
        /// True only while Sync saves both collections; Save then keeps the ModifiedOn and
        /// CreatedOn values copied from the other side instead of stamping the current time.
        /// </summary>
        private bool isSyncSave = false;
        public bool IsSyncSave
        {
            get
            {
                return isSyncSave;
            }
            set
            {
                isSyncSave = value;
            }
        }

        /// <summary>
        /// Fills the per-side counts only for the directions that apply; the other direction's
        /// counts keep their defaults. When WriteConflictTables is requested and either conflict
        /// collection is null, it returns right after setting the collection name, without
        /// comparing or saving anything. Conflict rows are written whenever a conflict collection
        /// is given, whatever the directive. Throws NullReferenceException when IncomingCollection
        /// is null.
        /// </summary>
        public SyncStats Sync(KitsItemsCollection IncomingCollection, 
            SyncDirection syncDirection, 
            ConflictDirective conflictDirective,
            KitsItemsCollection conflictHereCollection,
            KitsItemsCollection conflictThereCollection)
        {

            Stopwatch sw = new Stopwatch();
            sw.Start();

            SyncStats stats = new SyncStats();
            stats.CollectionName = this.es.Destination;

            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // Check for Confict Tables
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.WriteConflictTables)
            {
                return stats;
            }

            if (conflictThereCollection == null && conflictDirective == ConflictDirective.WriteConflictTables)
            {
                return stats;
            }

            if (SyncProgress != null)
            {
                // The first progress event reports this collection's row count as the total and
                // zero as the position.
                SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            // The To Delete lists
            List<KitsItems> deleteHereList = new List<KitsItems>();
            List<KitsItems> deleteThereList = new List<KitsItems>();

            // The list of collection items to be added
            List<KitsItems> addToThisList = new List<KitsItems>();
            List<KitsItems> addToThatList = new List<KitsItems>();

            // The list of collections to be replaced
            List<KitsItems> replaceInThisList = new List<KitsItems>();
            List<KitsItems> replaceInThatList = new List<KitsItems>();

            // The conflict lists
            List<KitsItems> conflictsThisList = new List<KitsItems>();
            List<KitsItems> conflictsThatList = new List<KitsItems>();

            // Both dictionaries are keyed by PkEquipGUID alone, and GetDictionary reloads each
            // collection first, so the comparison works on stored rows. Entries are removed below
            // as tombstones claim them.
            var thisDictionary = this.GetDictionary();
            var thatDictionary = IncomingCollection.GetDictionary();

            var thisTombstones = this.GetTombstonesCollection();
            var thatTombstones = IncomingCollection.GetTombstonesCollection();


            // Load our tombstone collections from local store (if not up to date)
            thisTombstones.LoadAll();
            thatTombstones.LoadAll();

            // Handle Deletes
            foreach (KitsItemsTombstones item in thisTombstones)
            {
                // A tombstone removes the row from both sides, whichever side recorded it. Rows
                // modified after the deletion date are still deleted but are also listed as
                // conflicts, so the later edit can be kept in the conflict tables. Removing the
                // key from the dictionary keeps the row out of the add and replace passes below.
                if (item.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        // Example: a row changed at 10:05 with a tombstone dated 10:00 counts as a
                        // conflict. If either date is null, the lifted comparison is false and no
                        // conflict is recorded.
                        if (thisDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            conflictsThisList.Add(thisDictionary[item.DeletedPK.Value]);
                        }

                        deleteHereList.Add(thisDictionary[item.DeletedPK.Value]);
                        thisDictionary.Remove(item.DeletedPK.Value);
                    }

                    if (thatDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        if (thatDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            conflictsThatList.Add(thatDictionary[item.DeletedPK.Value]);
                        }

                        deleteThereList.Add(thatDictionary[item.DeletedPK.Value]);
                        thatDictionary.Remove(item.DeletedPK.Value);
                    }
                }
            }

            foreach (KitsItemsTombstones item in thatTombstones)
            {
                // Applies the same rules to tombstones recorded by the incoming side. A key
                // already removed by the first loop is no longer found, so one row is never listed
                // for deletion twice.
                if (item.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        if (thisDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            conflictsThisList.Add(thisDictionary[item.DeletedPK.Value]);
                        }

                        deleteHereList.Add(thisDictionary[item.DeletedPK.Value]);
                        thisDictionary.Remove(item.DeletedPK.Value);
                    }

                    if (thatDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        if (thatDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            conflictsThatList.Add(thatDictionary[item.DeletedPK.Value]);
                        }

                        deleteThereList.Add(thatDictionary[item.DeletedPK.Value]);
                        thatDictionary.Remove(item.DeletedPK.Value);
                    }
                }
            }


            // Add any new items 
            foreach (var kvp in thisDictionary)
            {
                // Rows that only this side has are copied to the other side. Without a tombstone,
                // a row missing there is treated as new rather than deleted.
                if (!thatDictionary.ContainsKey(kvp.Key))
                {
                    addToThatList.Add(kvp.Value);
                }

                if (thatDictionary.ContainsKey(kvp.Key))
                {
                    // Replacement needs this side to be newer by more than one second. Example:
                    // 10:00:02 here against 10:00:00.5 there differs by 1.5 s, so that side is
                    // replaced, while a 0.8 s difference is ignored. If either ModifiedOn is null
                    // the comparison is false, so .Value below is never read on null.
                    if (kvp.Value.ModifiedOn > thatDictionary[kvp.Key].ModifiedOn)
                    {
                        if ((kvp.Value.ModifiedOn.Value - thatDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            replaceInThatList.Add(thisDictionary[kvp.Key]);
                        }
                    }
                }

            }

            // Mirrors the pass above from the incoming side: rows missing here are added, and rows
            // newer there by more than a second replace this side's copy.
            foreach (var kvp in thatDictionary)
            {
                if (!thisDictionary.ContainsKey(kvp.Key))
                {
                    addToThisList.Add(kvp.Value);
                }

                if (thisDictionary.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > thisDictionary[kvp.Key].ModifiedOn)
                    {
                        if ((kvp.Value.ModifiedOn.Value - thisDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            replaceInThisList.Add(thatDictionary[kvp.Key]);
                        }
                    }
                }

            }

            // Update the stats object
            stats.CollectionName = this.es.Destination;

            // Import counts describe changes to this collection and Export counts describe changes
            // to the incoming one; Bidirectional fills both.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                stats.RecordsAddedHere = addToThisList.Count;
                stats.RecordsConflictingHere = conflictsThisList.Count;
                stats.RecordsDeletedHere = deleteHereList.Count;
                stats.RecordsUpdatedHere = replaceInThisList.Count;
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                stats.RecordsAddedThere = addToThatList.Count;
                stats.RecordsConflictingThere = conflictsThatList.Count;
                stats.RecordsDeletedThere = deleteThereList.Count;
                stats.RecordsUpdatedThere = replaceInThatList.Count;
            }

            stats.SyncDirection = syncDirection;



            // Writes the planned counts and the scan time to the console; this output does not
            // affect the sync.
            Console.WriteLine("ThisDeleteList = " + deleteHereList.Count);
            Console.WriteLine("ThatDeleteList = " + deleteThereList.Count);
            Console.WriteLine("AddToThisList = " + addToThisList.Count);
            Console.WriteLine("AddToThatList = " + addToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + replaceInThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
            Console.WriteLine("ConflictsThis = " + conflictsThisList.Count);
            Console.WriteLine("ConflictsThat = " + conflictsThatList.Count);

            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());

            // Get ready to sync
            int counter = 0;
            int syncCounter = 0;

            // ThisDelete
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                // Rows are only marked as deleted here; the store changes when the collection is
                // saved at the end. The reported total is Count - 1, so the last position equals
                // the total.
                for (int i = deleteHereList.Count - 1; i >= 0; i--)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(deleteHereList.Count - 1, syncCounter, "Deleting Items in This"));
                    }
                    KitsItems item = deleteHereList[i];
                    item.MarkAsDeleted();
                    syncCounter++;
                }
            }

            syncCounter = 0;

            // ThatDelete
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                // These entries came from the incoming dictionary, so the marked rows belong to
                // the incoming collection.
                for (int i = deleteThereList.Count - 1; i >= 0; i--)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(deleteThereList.Count - 1, syncCounter, "Deleting Items in That"));
                    }
                    KitsItems item = deleteThereList[i];
                    item.MarkAsDeleted();
                    syncCounter++;
                }
            }

            counter = 0;
            // Add to This
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                foreach (var item in addToThisList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, counter++, "Adding Items in This"));
                    }
                    // Every column is copied, primary key included, so the added row keeps the
                    // same keys as its source.
                    KitsItems saveItem = this.AddNew();

                    foreach (var meta in item.es.Meta.Columns)
                    {
                        saveItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                // Add to That
                counter = 0;
                foreach (var item in addToThatList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, counter++, "Adding Items in That"));
                    }
                    // The row is added to the incoming collection, which is saved with the other
                    // incoming changes at the end.
                    KitsItems saveItem = IncomingCollection.AddNew();

                    foreach (var meta in item.es.Meta.Columns)
                    {
                        saveItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                //// Replace in This
                counter = 0;
                foreach (var item in replaceInThisList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(replaceInThisList.Count, counter++, "Replacing Items in This"));
                    }
                    // Finds the target row by both key parts and copies only non-key columns, so
                    // the row keeps its identity while ModifiedOn and the other values follow the
                    // newer side.
                    KitsItems saveItem = this.FindByPrimaryKey(item.PkKitGUID.Value, item.PkEquipGUID.Value);

                    foreach (var meta in item.es.Meta.Columns)
                    {
                        if (!meta.IsInPrimaryKey)
                        {
                            saveItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                // Replace in That
                counter = 0;
                foreach (var item in replaceInThatList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(replaceInThatList.Count, counter++, "Replacing Items in That"));
                    }
                    // Same as the replace pass above, applied to the incoming collection.
                    KitsItems saveItem = IncomingCollection.FindByPrimaryKey(item.PkKitGUID.Value, item.PkEquipGUID.Value);

                    foreach (var meta in item.es.Meta.Columns)
                    {
                        if (!meta.IsInPrimaryKey)
                        {
                            saveItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                        }
                    }
                }
            }

            // Add Conflicts in this
            counter = 0;
            // Conflict rows are copied in full and saved at once, apart from the main save below.
            // This collection's own isSyncSave is not set, so its Save stamps the copied rows with
            // the current time.
            if (conflictHereCollection != null)
            {
                foreach (var item in conflictsThisList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(conflictsThisList.Count, counter++, "Updating Conflicts Tables"));
                    }
                    KitsItems saveItem = conflictHereCollection.AddNew();

                    foreach (var meta in item.es.Meta.Columns)
                    {
                        saveItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                    }
                }
                conflictHereCollection.Save();

            }

            counter = 0;
            // Same as the pass above, for conflicts found on the incoming side.
            if (conflictThereCollection != null)
            {
                foreach (var item in conflictsThatList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(conflictsThatList.Count, counter++, "Updating Conflicts Tables"));
                    }
                    KitsItems saveItem = conflictThereCollection.AddNew();
                    foreach (var meta in item.es.Meta.Columns)
                    {
                        saveItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                    }
                }
                conflictThereCollection.Save();
            }

            // The flag is set on both collections before saving so the copied timestamps survive,
            // and it is cleared once both saves have run.
            isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            // Each side is saved only if it has pending changes, and this side is saved first.
            if (this.IsDirty)
            {
                this.Save();
            }

            if (IncomingCollection.IsDirty)
            {
                IncomingCollection.Save();
            }

            isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            sw.Stop();

            Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());

            if (SyncProgress != null)
            {
                SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            }

            // Reports this side's count unless it is empty, in which case the incoming side's
            // count is used.
            stats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
            stats.ElapsedTime = sw.Elapsed;
            return stats;
        }



         // Additional Code, Custom Save that Marks ModifiedOn if modified
        // But only if isSyncSave is false
        public override void Save()
        {
            // Save Tombstones
            try
            {
                // Tombstones are saved before the rows. Any exception from this save is passed
                // on, and the row save does not run.
                GetTombstonesCollection().Save();
            }
            catch (Exception)
            {
                throw;
            }

            // Outside a sync save, modified or dirty rows get ModifiedOn set to the local current
            // time and added rows get CreatedOn. Sync relies on these ModifiedOn values to pick
            // the newer side.
            if (isSyncSave == false)
            {
                foreach (var item in this)
                {
                    if (item.es.IsModified)
                    {
                        item.ModifiedOn = DateTime.Now;
                    }

                    if (item.es.IsDirty)
                    {
                        item.ModifiedOn = DateTime.Now;
                    }

                    if (item.es.IsAdded)
                    {
                        item.CreatedOn = DateTime.Now;
                    }
                }
            }

            base.Save();

        }

        /// <summary>
        /// Discards pending tombstone changes before reloading the rows. Sync reaches this through
        /// GetDictionary, so tombstones that were never saved take no part in a sync.
        /// </summary>
        public override bool LoadAll()
        {
            // Make sure the tombstones are cleared when a sync load is done
            GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        /// <summary>
        /// Rolls back the tombstones together with the rows, so unsaved deletions and row changes
        /// are dropped together.
        /// </summary>
        public override void RejectChanges()
        {
            GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        /// <summary>
        /// Reloads the collection, then indexes the rows by PkEquipGUID only; PkKitGUID is not part
        /// of the key. Dictionary.Add throws ArgumentException if two rows share that value, and
        /// .Value throws if it is null.
        /// </summary>
        public Dictionary<System.Guid, KitsItems> GetDictionary()
        {
            this.LoadAll();

            Dictionary<System.Guid, KitsItems> dict = new Dictionary<System.Guid, KitsItems>();

            foreach (KitsItems item in this)
            {
                dict.Add(item.PkEquipGUID.Value, item);

            }

            return dict;
        }

        /// <summary>
        /// Searches only the rows already in memory. As with SingleOrDefault, it returns null when
        /// no row matches and throws InvalidOperationException when more than one does.
        /// </summary>
        public KitsItems FindByPrimaryKey(System.Guid pkKitGUID, System.Guid pkEquipGUID)
        {
            return this.SingleOrDefault(e => e.PkKitGUID == pkKitGUID && e.PkEquipGUID == pkEquipGUID);
        }
		
		/// <summary>
		/// Lets the collection be passed where a proxy stub is expected by wrapping it in a new
		/// stub.
		/// </summary>
		public static implicit operator KitsItemsCollectionProxyStub(KitsItemsCollection coll)
		{
			return new KitsItemsCollectionProxyStub(coll);				
		}
        
        /// <summary>
        /// Wraps the collection for WCF data contract transfer; the implicit conversions unwrap a
        /// packet to its collection and wrap a collection in a new packet.
        /// </summary>
        [DataContract]
        [System.Runtime.Serialization.KnownType(typeof(KitsItems))]
		public class KitsItemsCollectionWCFPacket : esCollectionWCFPacket<KitsItemsCollection>
		{
			public static implicit operator KitsItemsCollection(KitsItemsCollectionWCFPacket packet)
			{
				return packet.Collection;	
			}
			
			public static implicit operator KitsItemsCollectionWCFPacket(KitsItemsCollection collection)
			{
				return new KitsItemsCollectionWCFPacket { Collection = collection };	
			}
		}	
	}
}
