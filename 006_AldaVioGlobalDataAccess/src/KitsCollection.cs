/*
 * Two-way synchronisation of Kits records between this collection and an incoming one. Save and
 * load hooks keep a companion tombstone collection of deleted keys in step. Sync reloads both
 * sides through GetDictionary and loads both tombstone collections. It then sorts keys into
 * delete, add, replace and conflict lists, applies them to whichever sides the sync direction
 * allows, writes conflicts to the optional conflict collections and saves. During that final save
 * isSyncSave is true on both collections, so Save leaves the copied ModifiedOn and CreatedOn
 * values as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Kits collection that adds tombstone tracking, timestamp stamping on save, key lookup and the
	/// Sync routine on top of the base collection.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.CollectionDataContract]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	[System.Xml.Serialization.XmlType("KitsCollection")]
	public class KitsCollection : esKitsCollection, IEnumerable<Kits>
	{
        
        /// <summary>
        /// Created on first use by GetTombstonesCollection and then reused, so Sync, Save, LoadAll
        /// and RejectChanges all work on the same tombstone instance.
        /// </summary>
        private KitsTombstonesCollection tombstonesCollection = null;
        /// <summary>
        /// Backing delegate for SyncProgress; Sync invokes it directly and checks it for null
        /// before each call.
        /// </summary>
        private AldaVio.ES.Common.DALSyncProgressHandler syncProgressDelegate;

        /// <summary>
        /// Default Constructor - Creates a new instance of the KitsCollection class.
        /// </summary>              
        public KitsCollection()
        {
        }
        /// <summary>
        /// Only the connection name is taken from the element; a tombstone collection created later
        /// receives this collection's connection.
        /// </summary>
        public KitsCollection(esConnectionElement conn)
            : this()
        {
            this.es.Connection.Name = conn.Name;
        }

        /// <summary>
        /// Subscribers are combined and removed without a lock, using a compare-and-swap retry
        /// loop.
        /// </summary>
        public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress
        {
            add
            {
                AldaVio.ES.Common.DALSyncProgressHandler handler = this.syncProgressDelegate;
                AldaVio.ES.Common.DALSyncProgressHandler handler2;
                do
                {
                    handler2 = handler;
                    AldaVio.ES.Common.DALSyncProgressHandler handler3 = (AldaVio.ES.Common.DALSyncProgressHandler)System.Delegate.Combine(handler2, value);
                    // The exchange only succeeds if the field still holds handler2; if another
                    // thread changed it meanwhile, the loop retries with the newer value.
                    handler = System.Threading.Interlocked.CompareExchange<AldaVio.ES.Common.DALSyncProgressHandler>(ref this.syncProgressDelegate, handler3, handler2);
                }
                while ((object)handler != handler2);
            }
            remove
            {
                AldaVio.ES.Common.DALSyncProgressHandler handler = this.syncProgressDelegate;
                AldaVio.ES.Common.DALSyncProgressHandler handler2;
                do
                {
                    handler2 = handler;
                    AldaVio.ES.Common.DALSyncProgressHandler handler3 = (AldaVio.ES.Common.DALSyncProgressHandler)System.Delegate.Remove(handler2, value);
                    // Same retry scheme as add, so concurrent unsubscribes do not lose each
                    // other's changes.
                    handler = System.Threading.Interlocked.CompareExchange<AldaVio.ES.Common.DALSyncProgressHandler>(ref this.syncProgressDelegate, handler3, handler2);
                }
                while ((object)handler != handler2);
            }
        }


        /// <summary>
        /// Lazily builds the tombstone collection on the first call and gives it this collection's
        /// connection; later calls return the cached instance.
        /// </summary>
        public KitsTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new KitsTombstonesCollection();
                tombstonesCollection.es.Connection = this.es.Connection;
            }
            return this.tombstonesCollection;
        }

        /// <summary>
        /// While true, Save skips stamping ModifiedOn and CreatedOn; Sync sets it only around its
        /// own saves.
        /// </summary>
        private bool isSyncSave;

        public bool IsSyncSave
        {
            get { return isSyncSave; }
            set { isSyncSave = value; }
        }


        /// <summary>
        /// Compares this collection with IncomingCollection by KitsGUID, then applies deletes, adds
        /// and replacements to the allowed sides and records conflicts. Both collections are
        /// reloaded from their stores, and both are saved when dirty. Returns counts per side and
        /// the elapsed time.
        /// </summary>
        public SyncStats Sync( KitsCollection IncomingCollection, SyncDirection syncDirection,
                    ConflictDirective conflictDirective, KitsCollection conflictHereCollection, KitsCollection conflictThereCollection)
        {
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();

            SyncStats stats = new SyncStats();
            stats.CollectionName = this.es.Destination;

            // A null incoming collection raises NullReferenceException before any loading is done.
            if (IncomingCollection == null)
            {
                throw new System.NullReferenceException("IncomingCollection cannot be null");
            }
            // With SetAsConflict and a missing conflict collection, nothing is compared or
            // changed, and the stats carry only the collection name.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.SetAsConflict)
            {
                return stats;
            }
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.SetAsConflict)
            {
                return stats;
            }

            if (syncProgressDelegate != null)
            {
                syncProgressDelegate(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            // Stats
            List<Kits> ThisDelete = new List<Kits>();
            List<Kits> ThatDelete = new List<Kits>();
            List<Kits> AddToThis = new List<Kits>();
            List<Kits> AddToThat = new List<Kits>();
            List<Kits> ReplaceInThis = new List<Kits>();
            List<Kits> ReplaceInThat = new List<Kits>();
            List<Kits> ConflictsThis = new List<Kits>();
            List<Kits> ConflictsThat = new List<Kits>();


            // GetDictionary calls LoadAll, so each side is reloaded before it is keyed; a
            // duplicate or null KitsGUID throws here.
            Dictionary<Guid, Kits> ThisDictionary = this.GetDictionary();
            Dictionary<Guid, Kits> ThatDictionary = IncomingCollection.GetDictionary();

            KitsTombstonesCollection ThisTombstones = this.GetTombstonesCollection();
            KitsTombstonesCollection ThatTombstones = IncomingCollection.GetTombstonesCollection();

            // Tombstones are loaded after the dictionaries, because the LoadAll inside
            // GetDictionary calls RejectChanges on them first.
            ThisTombstones.LoadAll();
            ThatTombstones.LoadAll();
            // These are records which have been deleted in the collections
            // So we need to remove them from their respective collections
            // so that they don't get added to the other datasources

            foreach (KitsTombstones deleted in ThisTombstones)
            {
                // Tombstones without a deleted key are ignored.
                if (deleted.DeletedPK != null)
                {
                    if (ThisDictionary.ContainsKey(deleted.DeletedPK.Value))
                    {
                        // A record modified after its delete date is also recorded as a conflict.
                        if (ThisDictionary[deleted.DeletedPK.Value].ModifiedOn > deleted.DeletedDate)
                        {
                            ConflictsThis.Add(ThisDictionary[deleted.DeletedPK.Value]);
                        }
                        ThisDelete.Add(ThisDictionary[deleted.DeletedPK.Value]);
                        // Removing the key here means a record also named in the other side's
                        // tombstones is not found again, so it is listed for deletion only once.
                        ThisDictionary.Remove(deleted.DeletedPK.Value);
                    }
                    if (ThatDictionary.ContainsKey(deleted.DeletedPK.Value))
                    {
                        // A record modified after its delete date is also recorded as a conflict.
                        if (ThatDictionary[deleted.DeletedPK.Value].ModifiedOn > deleted.DeletedDate)
                        {
                            ConflictsThat.Add(ThatDictionary[deleted.DeletedPK.Value]);
                        } 
                        ThatDelete.Add(ThatDictionary[deleted.DeletedPK.Value]);
                        ThatDictionary.Remove(deleted.DeletedPK.Value);
                    }
                }
            }

            // Tombstones from the incoming side are applied to both dictionaries in the same way,
            // so a delete on either side removes the record from both.
            foreach (KitsTombstones deleted in ThatTombstones)
            {
                if (deleted.DeletedPK != null)
                {
                    if (ThisDictionary.ContainsKey(deleted.DeletedPK.Value))
                    {
                        // A record modified after its delete date is also recorded as a conflict.
                        if (ThisDictionary[deleted.DeletedPK.Value].ModifiedOn > deleted.DeletedDate)
                        {
                            ConflictsThis.Add(ThisDictionary[deleted.DeletedPK.Value]);
                        }
                        ThisDelete.Add(ThisDictionary[deleted.DeletedPK.Value]);
                        ThisDictionary.Remove(deleted.DeletedPK.Value);
                    }
                    if (ThatDictionary.ContainsKey(deleted.DeletedPK.Value))
                    {
                        // A record modified after its delete date is also recorded as a conflict.
                        if (ThatDictionary[deleted.DeletedPK.Value].ModifiedOn > deleted.DeletedDate)
                        {
                            ConflictsThat.Add(ThatDictionary[deleted.DeletedPK.Value]);
                        } 
                        ThatDelete.Add(ThatDictionary[deleted.DeletedPK.Value]);
                        ThatDictionary.Remove(deleted.DeletedPK.Value);
                    }
                }
            }

            // Keys that survived the tombstone pass are compared; keys absent from the incoming
            // side are queued to be added there.
            foreach (var kvp in ThisDictionary)
            {
                // If the incoming collection doesn't have the PK,
                // it must be new
                if (!ThatDictionary.ContainsKey(kvp.Key))
                {
                    AddToThat.Add(kvp.Value);
                }

                if (ThatDictionary.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > ThatDictionary[kvp.Key].ModifiedOn)
                    {
                        // A replacement needs a newer timestamp by more than one second. Example:
                        // 10:00:03 here against 10:00:01 there gives 2 seconds, so the record is
                        // replaced there. A gap of exactly 1 second changes nothing.
                        if ((kvp.Value.ModifiedOn.Value - ThatDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceInThat.Add(ThisDictionary[kvp.Key]);
                        }
                    }
                }
            }

            // Mirror of the previous loop: keys only in the incoming side are added here, and
            // incoming records newer by more than a second replace local ones.
            foreach (var kvp in ThatDictionary)
            {
                // If this collection doesn't have the PK,
                // it must be new
                if (!ThisDictionary.ContainsKey(kvp.Key))
                {
                    AddToThis.Add(kvp.Value);
                }

                if (ThisDictionary.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > ThisDictionary[kvp.Key].ModifiedOn)
                    {
                        if ((kvp.Value.ModifiedOn.Value - ThisDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceInThis.Add(ThatDictionary[kvp.Key]);
                        }
                    }
                }
            }

            stats.CollectionName = this.es.Destination;



            // Stats for a side are only filled when the direction writes to that side; the other
            // side's counts keep their default values.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                stats.RecordsAddedHere = AddToThis.Count;
                stats.RecordsConflictingHere = ConflictsThis.Count;
                stats.RecordsDeletedHere = ThisDelete.Count;
                stats.RecordsUpdatedHere = ReplaceInThis.Count;
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                stats.RecordsAddedThere = AddToThat.Count;
                stats.RecordsConflictingThere = ConflictsThat.Count;
                stats.RecordsDeletedThere = ThatDelete.Count;
                stats.RecordsUpdatedThere = ReplaceInThat.Count;
            }
            stats.SyncDirection = syncDirection;


            // Writes the list sizes and scan time to the console for diagnostics only.
            System.Console.WriteLine("ThisDeleteList = " + ThisDelete.Count);
            System.Console.WriteLine("ThatDeleteList = " + ThatDelete.Count);

            System.Console.WriteLine("AddToThisList = " + AddToThis.Count);
            System.Console.WriteLine("AddToThatList = " + AddToThat.Count);

            System.Console.WriteLine("ReplaceinThisList = " + ReplaceInThis.Count);
            System.Console.WriteLine("ReplaceInThatList = " + ReplaceInThat.Count);

            System.Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
            System.Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);




            System.Console.WriteLine("Elapsed Time to scan for changes = " + stopWatch.Elapsed.ToString());

            // Process all our changes
            int i;
            int progressCount = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                // Deletes walk the list from the end; MarkAsDeleted only flags the entity, and the
                // actual removal happens in the later Save.
                for (int z = ThisDelete.Count - 1; z >= 0; z--)
                {
                    if (syncProgressDelegate != null)
                    {
                        // Progress here reports Count - 1 as the total while progressCount starts
                        // at 0.
                        syncProgressDelegate(this, new DALProgressEventArgs(ThisDelete.Count - 1, progressCount, "Deleting Items in This"));
                    }
                    Kits value = ThisDelete[z];
                    value.MarkAsDeleted();
                    progressCount++;
                }
            }
            
            
            progressCount = 0;

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                for (i = ThatDelete.Count - 1; i >= 0; i--)
                {
                    if (syncProgressDelegate != null)
                    {
                        syncProgressDelegate(this, new DALProgressEventArgs(ThatDelete.Count - 1, progressCount, "Deleting Items in That"));
                    }
                    Kits value = ThatDelete[i];
                    value.MarkAsDeleted();
                    progressCount++;
                }
            }

            
            Kits entity;
            progressCount = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                foreach (Kits value in AddToThis)
                {
                    if (syncProgressDelegate != null)
                    {
                        syncProgressDelegate(this, new DALProgressEventArgs(AddToThis.Count, progressCount++, "Adding Items in This"));
                    }
                    // New entities are filled column by column by property name; columns the
                    // target metadata lacks are skipped, including the primary key if present in
                    // both.
                    entity = this.AddNew();
                    foreach (esColumnMetadata metaData in value.es.Meta.Columns)
                    {
                        if (entity.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
                        {
                            entity.SetColumn(metaData.PropertyName, value.GetColumn(metaData.PropertyName));
                        }
                    }

                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                progressCount = 0;
                foreach (Kits value in AddToThat)
                {
                    if (syncProgressDelegate != null)
                    {
                        syncProgressDelegate(this, new DALProgressEventArgs(AddToThat.Count, progressCount++, "Adding Items in That"));
                    }
                    // Records only in this collection are copied into the incoming collection the
                    // same way, under the Export or Bidirectional directions.
                    entity = IncomingCollection.AddNew();
                    foreach (esColumnMetadata metaData in value.es.Meta.Columns)
                    {
                        if (entity.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
                        {
                            entity.SetColumn(metaData.PropertyName, value.GetColumn(metaData.PropertyName));
                        }
                    }

                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                progressCount = 0;
                foreach (Kits value in ReplaceInThis)
                {
                    if (syncProgressDelegate != null)
                    {
                        syncProgressDelegate(this, new DALProgressEventArgs(ReplaceInThis.Count, progressCount++, "Replacing Items in This"));
                    }
                    // The target record is found by GUID with SingleOrDefault, which returns null
                    // when absent and throws when the GUID matches more than one entity.
                    entity = this.FindByPrimaryKey(value.KitsGUID.Value);
                    foreach (esColumnMetadata metaData in value.es.Meta.Columns)
                    {
                        // Primary key columns are not overwritten, so only the data columns and
                        // timestamps of the existing record change.
                        if (!metaData.IsInPrimaryKey)
                        {
                            if (entity.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
                            {
                                entity.SetColumn(metaData.PropertyName, value.GetColumn(metaData.PropertyName));
                            }
                        }
                    }
                }
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                progressCount = 0;
                foreach (Kits value in ReplaceInThat)
                {
                    if (syncProgressDelegate != null)
                    {
                        syncProgressDelegate(this, new DALProgressEventArgs(ReplaceInThat.Count, progressCount++, "Replacing Items in That"));
                    }
                    entity = IncomingCollection.FindByPrimaryKey(value.KitsGUID.Value);
                    foreach (esColumnMetadata metaData in value.es.Meta.Columns)
                    {
                        if (!metaData.IsInPrimaryKey)
                        {
                            if (entity.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
                            {
                                entity.SetColumn(metaData.PropertyName, value.GetColumn(metaData.PropertyName));
                            }
                        }
                    }
                }
            }


            progressCount = 0;
            // Conflict records are written whenever a conflict collection is supplied, regardless
            // of sync direction, and that collection is saved straight away.
            if (conflictHereCollection != null)
            {
                foreach (Kits value in ConflictsThis)
                {
                    if (syncProgressDelegate != null)
                    {
                        syncProgressDelegate(this, new DALProgressEventArgs(ConflictsThis.Count, progressCount++, "Updating Conflicts Tables"));
                    }
                    // Each conflicting record is copied into a new row of the conflict collection,
                    // by matching property names.
                    entity = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata metaData in value.es.Meta.Columns)
                    {
                        if (entity.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
                        {
                            entity.SetColumn(metaData.PropertyName, value.GetColumn(metaData.PropertyName));
                        }
                    }
                }
                conflictHereCollection.Save();
            }
            progressCount = 0;
            if (conflictThereCollection != null)
            {
                foreach (Kits value in ConflictsThat)
                {
                    if (syncProgressDelegate != null)
                    {
                        syncProgressDelegate(this, new DALProgressEventArgs(ConflictsThat.Count, progressCount++, "Updating Conflicts Tables"));
                    }
                    entity = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata metaData in value.es.Meta.Columns)
                    {
                        if (entity.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
                        {
                            entity.SetColumn(metaData.PropertyName, value.GetColumn(metaData.PropertyName));
                        }
                    }
                }
                conflictThereCollection.Save();
            }
            // With isSyncSave on, Save keeps the copied ModifiedOn values instead of stamping the
            // current time. Otherwise the records just synced would look newly modified on the
            // next comparison.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;
            // Each side is only saved when it has pending changes; Save also saves its tombstones
            // first.
            if (this.IsDirty)
            {
                this.Save();
            }
            if (IncomingCollection.IsDirty)
            {
                IncomingCollection.Save();
            }
            // The flag is reset only after both saves complete; if a save throws, it stays true.
            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;
            stopWatch.Stop();


            System.Console.WriteLine("Elapsed Time = " + stopWatch.Elapsed.ToString());
            if (syncProgressDelegate != null)
            {
                // The final progress event uses a fixed total of 10 with progress 0.
                syncProgressDelegate(this, new DALProgressEventArgs(10, 0, "Done"));
            }
            // Falls back to the incoming count when this collection is empty. Example: this has 0
            // rows and the incoming side has 5, so the final count is 5.
            stats.FinalRecordCount = (this.Count == 0) ? IncomingCollection.Count : this.Count;
            stats.ElapsedTime = stopWatch.Elapsed;
            return stats;
        }

        /// <summary>
        /// Saves the tombstone collection first, then stamps timestamps unless a sync save is
        /// running, and finally saves the records.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Tombstones are saved before the records. Any exception from that save is passed
                // on, and the record save does not run.
                this.GetTombstonesCollection().Save();
            }
            catch (System.Exception)
            {
                // Rethrows unchanged, preserving the original stack trace.
                throw;
            }


            // Stamping runs for every entity in the collection, using local time from
            // DateTime.Now.
            if (!this.isSyncSave)
            {
                foreach (Kits kits in this)
                {
                    if (kits.es.IsModified)
                    {
                        // ModifiedOn is set when the entity reports itself as modified or as
                        // dirty; either check alone is enough.
                        kits.ModifiedOn = DateTime.Now;
                    }
                    if (kits.es.IsDirty)
                    {
                        kits.ModifiedOn = DateTime.Now;
                    }
                    if (kits.es.IsAdded)
                    {
                        // Added entities also get CreatedOn set to the same moment of the save
                        // pass.
                        kits.CreatedOn = DateTime.Now;
                    }
                }
            }
            base.Save();

           

        }

        /// <summary>
        /// Pending tombstone changes are discarded before the records reload, so the two
        /// collections do not disagree after a reload.
        /// </summary>
        public override bool LoadAll()
        {
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        /// <summary>
        /// Discards pending tombstone changes together with the record changes.
        /// </summary>
        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();

        }
        /// <summary>
        /// Reloads the collection from its store and keys every entity by KitsGUID. A null KitsGUID
        /// throws InvalidOperationException, and a repeated GUID makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public Dictionary<Guid, Kits> GetDictionary()
        {
            this.LoadAll();
            Dictionary<Guid, Kits> dictionary = new Dictionary<Guid, Kits>();
            foreach (Kits entity in this)
            {
                dictionary.Add(entity.KitsGUID.Value, entity);
            }
            return dictionary;
        }

        /// <summary>
        /// Searches the entities already in memory without loading; returns null when no entity has
        /// the GUID.
        /// </summary>
        public Kits FindByPrimaryKey(Guid kitsGUID)
        {
            return (from entity in this
                    where entity.KitsGUID == kitsGUID
                    select entity).SingleOrDefault();
        }
                
        #region KitsCollectionProxyStub Conversion Operator
        /// <summary>
        /// Promotes the KitsCollection to a KitsCollectionProxyStub.
        /// </summary>
        /// <param name="coll">The KitsCollection.</param>        
        public static implicit operator KitsCollectionProxyStub(KitsCollection coll)
        {
            // Wraps the collection in a proxy stub through an implicit conversion.
            return new KitsCollectionProxyStub(coll);
        }
        #endregion

		#region KitsCollectionWCFPacket Class

        /// <summary>
        /// Encapsulates Business Rules and Validation for the KitsCollection object. 
        /// This class is used primarily to communicate with a WCF Data Service. 
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        [System.Runtime.Serialization.KnownType(typeof(Kits))]
		public class KitsCollectionWCFPacket : esCollectionWCFPacket<KitsCollection>
		{

			/// <summary>
			/// Demotes the packet to the KitsCollection.
			/// </summary>
			/// <param name="packet">The KitsCollectionWCFPacket.</param>		
			public static implicit operator KitsCollection(KitsCollection.KitsCollectionWCFPacket packet)
			{
				// Unwraps the packet by returning the collection it carries.
				return packet.Collection;
			}
	        
			/// <summary>
			/// Promotes the KitsCollection into a KitsCollectionWCFPacket.
			/// </summary>
			/// <param name="collection">The KitsCollection.</param>		
			public static implicit operator KitsCollection.KitsCollectionWCFPacket(KitsCollection collection)
			{
				// Wraps the collection in a new packet for transfer through a WCF Data Service.
				return new KitsCollection.KitsCollectionWCFPacket{Collection = collection};
			}
		}

		#endregion

	}
}
