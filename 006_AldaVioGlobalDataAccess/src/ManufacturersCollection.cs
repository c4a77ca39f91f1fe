/*
 * Holds a loaded set of manufacturer rows and synchronizes it with a second collection of the same
 * kind, using tombstone records of deletions and ModifiedOn timestamps. Sync reloads both sides
 * into Guid-keyed dictionaries through GetDictionary and applies tombstones first. It then
 * compares the remaining rows to build add, replace, delete and conflict lists, applies them
 * according to the direction, and saves both collections. Each collection owns one lazily created
 * tombstones collection that shares its connection; Save writes it before the rows, and LoadAll
 * and RejectChanges discard its pending changes. The isSyncSave flag, set by Sync around its saves
 * or through IsSyncSave, stops Save from restamping ModifiedOn and CreatedOn, so copied rows keep
 * the timestamps that later comparisons depend on.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using System.Collections;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// The collection callers load, save and sync; it enumerates as Manufacturers and carries XML,
	/// data contract and binary serialization attributes.
	/// </summary>
	[Serializable()]
	[CollectionDataContract()]
	[DebuggerDisplay("Count = {Count}")]
	[XmlType("ManufacturersCollection")]
	public class ManufacturersCollection : esManufacturersCollection, IEnumerable<Manufacturers>
	{
        #region Private Member Variables
        /// <summary>
        /// Stays null until GetTombstonesCollection creates it, which is why other members go
        /// through that method rather than reading the field.
        /// </summary>
        private ManufacturersTombstonesCollection tombstonesCollection;
		#endregion

		#region Bubble Events
		/// <summary>
		/// NonSerialized on the backing field keeps subscribers out of serialized copies of the
		/// collection; null means nobody listens, and every raise site checks for that.
		/// </summary>
		[field:NonSerialized]
		private event DALSyncProgressHandler syncProgressHandler = null;
		#endregion

        #region Private Member Variables
        /// <summary>
        /// While true, Save leaves ModifiedOn and CreatedOn as they are; Sync sets it on both
        /// collections for its own saves and clears it afterwards.
        /// </summary>
        private bool isSyncSave;
        #endregion

        #region Constructors
        public ManufacturersCollection()
        {

        }

        /// <summary>
        /// Only the name is taken from the configuration element; its other settings are not copied
        /// here.
        /// </summary>
        public ManufacturersCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}
        #endregion

        #region Events
        // Designates the sync "bubble" event
        public event DALSyncProgressHandler SyncProgress
        {
            // Subscriptions go to the NonSerialized backing field, which Sync raises at each stage
            // of its work.
            add { syncProgressHandler += value; }
            remove { syncProgressHandler -= value; }
        }

		#endregion

		#region Public Methods
		/// <summary>
		/// The same instance is returned on every call, so Sync, Save, LoadAll and RejectChanges
		/// all act on one set of tombstones; the new collection is given this collection's
		/// connection object.
		/// </summary>
		public ManufacturersTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new ManufacturersTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}
		#endregion
        #region Public Sync Members
        /// <summary>
        /// Lets code other than Sync suppress the timestamp stamping in Save; Sync itself writes
        /// the field directly on both collections.
        /// </summary>
        public bool IsSyncSave
        {
            get
            {
                return this.isSyncSave;
            }
            set
            {
                this.isSyncSave = value;
            }
        }
        /// <summary>
        /// Sync is a powerful function that can automatically syncronize a collection
        /// with another like source and destination collection occording to the SyncDirection.
        /// 
        /// The function always returns stats about what occured during syncronization.
        /// 
        /// In a two way sync the "this" collection is updated.
        /// 
        /// If the conflictHereCollection parameter is supplied the collection
        /// will contain the conflicting items as they existed at the "This" side.
        /// 
        /// If the conflictThereCollection parameter is supplied the collection
        /// will contain the conflicting items as they existed at the "Incoming" side.
        /// 
        /// </summary>
        public SyncStats Sync(ManufacturersCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, ManufacturersCollection conflictHereCollection, ManufacturersCollection conflictThereCollection)
        {
            // Timing covers the whole sync, including both saves; the elapsed time is also printed
            // once after the comparison phase.
            System.Diagnostics.Stopwatch elapsedTime = new Stopwatch();
            elapsedTime.Start();

            SyncStats syncStats = new SyncStats();
            // CollectionName comes from the destination set on this collection's es object, and is
            // assigned again after the comparison.
            syncStats.CollectionName = this.es.Destination;

            // A null incoming collection is rejected before anything is loaded or changed.
            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // This means that the caller does nnot want conflicts notification        
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.NoNotification)
            {
                // With NoNotification and no here-collection for conflicts, the empty stats are
                // returned at once: nothing is loaded, compared or saved.
                return syncStats;
            }

            // This means that the caller does nnot want conflicts notification        
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.NoNotification)
            {
                // The same early return applies when the there-collection is missing, so under
                // NoNotification a sync only runs when both conflict collections are given.
                return syncStats;
            }

            if (syncProgressHandler != null)
            {
                // The total reported here is this collection's count before GetDictionary reloads
                // it below.
                syncProgressHandler(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            // Record All The Changes
            List<Manufacturers> ThisDeleteList = new List<Manufacturers>();
            // Delete, replace and conflict lists named This hold entities of this collection and
            // those named That hold entities of IncomingCollection; the add lists hold entities to
            // copy into the other side, so AddToThisList holds incoming rows and AddToThatList
            // holds this collection's rows.
            List<Manufacturers> ThatDeleteList = new List<Manufacturers>();
            List<Manufacturers> AddToThisList = new List<Manufacturers>();
            List<Manufacturers> AddToThatList = new List<Manufacturers>();
            List<Manufacturers> ReplaceInThisList = new List<Manufacturers>();
            List<Manufacturers> ReplaceInThatList = new List<Manufacturers>();
            List<Manufacturers> ConflictsThis = new List<Manufacturers>();
            List<Manufacturers> ConflictsThat = new List<Manufacturers>();

            // Both calls reload their collection through LoadAll before building the map, so the
            // comparison works on freshly loaded rows keyed by ManuGUID.
            Dictionary<Guid, Manufacturers> ThisDict = this.GetDictionary();
            Dictionary<Guid, Manufacturers> IncomingDict = IncomingCollection.GetDictionary();

            ManufacturersTombstonesCollection ThisTombstones = this.GetTombstonesCollection();
            ManufacturersTombstonesCollection IncomingTombstones = IncomingCollection.GetTombstonesCollection();

            // Both sides' tombstones are loaded in full, and each side's tombstones are applied to
            // both dictionaries, so a deletion recorded on either side removes the row from both.
            ThisTombstones.LoadAll();
            IncomingTombstones.LoadAll();

            foreach (ManufacturersTombstones tombstone in ThisTombstones)
            {
                // Tombstones without a DeletedPK are ignored.
                if (tombstone.DeletedPK != null)
                {
                    // Incoming = Source , This = Destination
                    if (ThisDict.ContainsKey((Guid)tombstone.DeletedPK))
                    {
                        // A row edited after its deletion date is recorded as a conflict but is
                        // still deleted; for example, deleted at 10:00 and modified here at 10:05
                        // gives one entry in ConflictsThis and one in ThisDeleteList.
                        if (ThisDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
                        {
                            ConflictsThis.Add(ThisDict[(Guid)tombstone.DeletedPK]);                        
                        }

                        ThisDeleteList.Add(ThisDict[(Guid)tombstone.DeletedPK]);
                        // Removing the key keeps a deleted row out of the add and replace passes
                        // below, and stops a later tombstone for the same key from listing it
                        // again.
                        ThisDict.Remove((Guid)tombstone.DeletedPK);
                    }

                    // This = Source , Incoming = Destination
                    if (IncomingDict.ContainsKey((Guid)tombstone.DeletedPK))
                    {
                        if (IncomingDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
                        {
                            ConflictsThat.Add(IncomingDict[(Guid)tombstone.DeletedPK]);
                        }

                        ThatDeleteList.Add(IncomingDict[(Guid)tombstone.DeletedPK]);
                        IncomingDict.Remove((Guid)tombstone.DeletedPK);
                    }
                }
            }

            // Same handling for the incoming side's tombstones; a key already removed by the first
            // loop is passed over because ContainsKey is now false.
            foreach (ManufacturersTombstones tombstone in IncomingTombstones)
            {
                if (tombstone.DeletedPK != null)
                {
                    // Incoming = Source , This = Destination
                    if (ThisDict.ContainsKey((Guid)tombstone.DeletedPK))
                    {
                        if (ThisDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
                        {
                            ConflictsThis.Add(ThisDict[(Guid)tombstone.DeletedPK]);
                        }

                        ThisDeleteList.Add(ThisDict[(Guid)tombstone.DeletedPK]);
                        ThisDict.Remove((Guid)tombstone.DeletedPK);
                    }

                    // This = Source , Incoming = Destination
                    if (IncomingDict.ContainsKey((Guid)tombstone.DeletedPK))
                    {
                        if (IncomingDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
                        {
                            ConflictsThat.Add(IncomingDict[(Guid)tombstone.DeletedPK]);
                        }

                        ThatDeleteList.Add(IncomingDict[(Guid)tombstone.DeletedPK]);
                        IncomingDict.Remove((Guid)tombstone.DeletedPK);
                    }
                }
            }

            // Rows left only here are to be added there, and a row present on both sides is sent
            // there only when it is newer here.
            foreach (KeyValuePair<Guid, Manufacturers> kvp in ThisDict)
            {
                if (IncomingDict.ContainsKey(kvp.Key) == false)
                {
                    AddToThatList.Add(kvp.Value);
                }

                if (IncomingDict.ContainsKey(kvp.Key) == true)
                {
                    if (kvp.Value.ModifiedOn > IncomingDict[kvp.Key].ModifiedOn)
                    {
                        // This one is newer than that one, however is it earlier than the margin of error?
                        TimeSpan diff = (TimeSpan)(kvp.Value.ModifiedOn - IncomingDict[kvp.Key].ModifiedOn);

                        // Differences of one second or less count as equal, so near-identical
                        // timestamps do not cause copies back and forth: 10:00:02 here against
                        // 10:00:00 there gives 2 s and a replace there, while 10:00:00.6 against
                        // 10:00:00 gives nothing.
                        if (diff.TotalSeconds > 1.0)
                        {
                            ReplaceInThatList.Add(ThisDict[kvp.Key]);
                        }
                    }
                }
            }

            // Mirror pass over the incoming rows: rows only there are added here, and rows more
            // than one second newer there replace the row here.
            foreach (KeyValuePair<Guid, Manufacturers> kvp in IncomingDict)
            {
                if (ThisDict.ContainsKey(kvp.Key) == false)
                {
                    AddToThisList.Add(kvp.Value);
                }

                if (ThisDict.ContainsKey(kvp.Key) == true)
                {
                    if (kvp.Value.ModifiedOn > ThisDict[kvp.Key].ModifiedOn)
                    {
                        // That one is newer than this one, however is it earlier than the margin of error?
                        TimeSpan diff = (TimeSpan)(kvp.Value.ModifiedOn - ThisDict[kvp.Key].ModifiedOn);

                        if (diff.TotalSeconds > 1.0)
                        {
                            ReplaceInThisList.Add(IncomingDict[kvp.Key]);
                        }
                    }
                }
            }

            syncStats.CollectionName = this.es.Destination;

            // All lists are built whatever the direction; the direction only decides which counts
            // are reported here and which changes are applied below, with Import covering this
            // collection, Export covering IncomingCollection and Bidirectional both.
            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Import)
            {
                syncStats.RecordsAddedHere = AddToThisList.Count;

                syncStats.RecordsConflictingHere = ConflictsThis.Count;
                syncStats.RecordsDeletedHere = ThisDeleteList.Count;
                syncStats.RecordsUpdatedHere = ReplaceInThisList.Count;
            }

            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Export)
            {
                syncStats.RecordsAddedThere = AddToThatList.Count;

                syncStats.RecordsConflictingThere = ConflictsThat.Count;
                syncStats.RecordsDeletedThere = ThatDeleteList.Count;
                syncStats.RecordsUpdatedThere = ReplaceInThatList.Count;
            }

            syncStats.SyncDirection = syncDirection;

            // These counts are printed to the console on every run, whatever the direction.
            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
            Console.WriteLine("AddToThisList = " + AddToThisList.Count);
            Console.WriteLine("AddToThatList = " + AddToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + ReplaceInThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
            Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);

            Console.WriteLine("Elapsed Time to scan for changes = " + elapsedTime.Elapsed.ToString());


            // Execute all the changes
            int progressCount = 0;
            int deleteCount = 0;

            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Import)
            {
                // Deletes only mark entities here; the database deletes happen when the owning
                // collection is saved at the end.
                for (int i = ThisDeleteList.Count - 1; i >= 0; i--)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, deleteCount, "Deleting Items in This"));
                    }

                    Manufacturers entity = ThisDeleteList[i];
                    entity.MarkAsDeleted();
                    deleteCount++;
                }
            }
            // The counter restarts for the second side's progress reports.
            deleteCount = 0;

            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Export)
            {
                // Entities in ThatDeleteList belong to IncomingCollection, so these deletes are
                // written by IncomingCollection.Save below.
                for (int i = ThatDeleteList.Count - 1; i >= 0; i--)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, deleteCount, "Deleting Items in That"));
                    }

                    Manufacturers entity = ThatDeleteList[i];
                    entity.MarkAsDeleted();
                    deleteCount++;
                }
            }

            progressCount = 0;

            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Import)
            {
                foreach (Manufacturers entity in AddToThisList)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(AddToThisList.Count, progressCount++, "Adding Items in This"));
                    }

                    // Each incoming row becomes a new entity here; values are copied by property
                    // name for every column that also exists in this collection's metadata,
                    // primary key included, so the row keeps its ManuGUID and timestamps.
                    Manufacturers newEntity = this.AddNew();
                    foreach (esColumnMetadata col in entity.es.Meta.Columns)
                    {
                        if (newEntity.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newEntity.SetColumn(col.PropertyName, entity.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Export)
            {
                progressCount = 0;

                foreach (Manufacturers entity in AddToThatList)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(AddToThatList.Count, progressCount++, "Adding Items in That"));
                    }

                    // Same copy in the other direction, adding this collection's rows to
                    // IncomingCollection.
                    Manufacturers newEntity = IncomingCollection.AddNew();
                    foreach (esColumnMetadata col in entity.es.Meta.Columns)
                    {
                        if (newEntity.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newEntity.SetColumn(col.PropertyName, entity.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Import)
            {
                progressCount = 0;

                foreach (Manufacturers entity in ReplaceInThisList)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(ReplaceInThisList.Count, progressCount++, "Replacing Items in This"));
                    }

                    // The target is found by ManuGUID among this collection's entities; primary
                    // key columns are skipped, so only the other values, ModifiedOn included, are
                    // overwritten.
                    Manufacturers updateEntity = this.FindByPrimaryKey((Guid)entity.ManuGUID);
                    foreach (esColumnMetadata col in entity.es.Meta.Columns)
                    {
                        if (col.IsInPrimaryKey == true)
                        {
                            continue;
                        }
                        else
                        {
                            if (updateEntity.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                updateEntity.SetColumn(col.PropertyName, entity.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional ||
                syncDirection == SyncDirection.Export)
            {
                progressCount = 0;

                foreach (Manufacturers entity in ReplaceInThatList)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(ReplaceInThatList.Count, progressCount++, "Replacing Items in That"));
                    }

                    // Same update applied to IncomingCollection, with values taken from this
                    // collection's newer row.
                    Manufacturers updateEntity = IncomingCollection.FindByPrimaryKey((Guid)entity.ManuGUID);
                    foreach (esColumnMetadata col in entity.es.Meta.Columns)
                    {
                        if (col.IsInPrimaryKey == true)
                        {
                            continue;
                        }
                        else
                        {
                            if (updateEntity.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                updateEntity.SetColumn(col.PropertyName, entity.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
            }

            progressCount = 0;

            // Conflict rows are copied whatever the sync direction, and only when a collection to
            // receive them was given.
            if (conflictHereCollection != null)
            {
                foreach (Manufacturers entity in ConflictsThis)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(ConflictsThis.Count, progressCount++, "Updating Conflicts Tables"));
                    }

                    Manufacturers newEntity = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata col in entity.es.Meta.Columns)
                    {
                        if (newEntity.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newEntity.SetColumn(col.PropertyName, entity.GetColumn(col.PropertyName));
                        }
                    }
                }

                // You must save the conflicts, they are transient...
                conflictHereCollection.Save();
            }

            progressCount = 0;

            // Mirror for the incoming side's conflicts, which are saved at once to
            // conflictThereCollection.
            if (conflictThereCollection != null)
            {
                foreach (Manufacturers entity in ConflictsThat)
                {
                    if (syncProgressHandler != null)
                    {
                        syncProgressHandler(this, new DALProgressEventArgs(ConflictsThat.Count, progressCount++, "Updating Conflicts Tables"));
                    }

                    Manufacturers newEntity = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata col in entity.es.Meta.Columns)
                    {
                        if (newEntity.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newEntity.SetColumn(col.PropertyName, entity.GetColumn(col.PropertyName));
                        }
                    }
                }

                // You must save the conflicts, they are transient...
                conflictThereCollection.Save();
            }

            // The flag stops Save from stamping the current time on copied rows; without it a row
            // copied here would look newer than its source and be sent back on the next sync.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            // Save the changes we have made to the 'this' collection
            if (this.IsDirty)
            {
                // Save writes this collection's tombstones first, then its added, updated and
                // marked-deleted rows.
                this.Save();
            }

            // Save the changes we have made to the IncomingCollection
            if (IncomingCollection.IsDirty)
            {
                IncomingCollection.Save();
            }

            // The flags are cleared only after both saves return; an exception from either save
            // leaves them set.
            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            elapsedTime.Stop();
            Console.WriteLine("Elapsed Time = " + elapsedTime.Elapsed.ToString());

            if (syncProgressHandler != null)
            {
                syncProgressHandler(this, new DALProgressEventArgs(10, 0, "Done"));
            }

            // FinalRecordCount falls back to the incoming count when this collection is empty
            // after the sync.
            if (this.Count > 0)
            {
                syncStats.FinalRecordCount = this.Count;
            }
            else
            {
                syncStats.FinalRecordCount = IncomingCollection.Count;
            }

            syncStats.ElapsedTime = elapsedTime.Elapsed;

            return syncStats;
        }

        /// <summary>
        /// Tombstones are saved first, and any failure is passed on, so a failure there
        /// stops saving the manufacturer rows.
        /// </summary>
        public override void Save()
        {
			try
			{
				GetTombstonesCollection().Save();
			}
			catch (Exception)
			{
				throw;
			}

            // Outside a sync save, each modified or dirty entity gets ModifiedOn set to local time
            // and each added entity also gets CreatedOn; these stamps are what later syncs
            // compare.
            if (!this.isSyncSave)
            {
                foreach (Manufacturers entity in this)
                {
                    if (entity.es.IsModified)
                    {
                        entity.ModifiedOn = DateTime.Now;
                    }

                    if (entity.es.IsDirty)
                    {
                        entity.ModifiedOn = DateTime.Now;
                    }

                    if (entity.es.IsAdded)
                    {
						entity.CreatedOn = DateTime.Now;
                    }
                }
            }

            // base.Save runs only after the tombstones are written and the timestamps are set.
            base.Save();
        }

        public override bool LoadAll()
        {
			// Unsaved tombstone changes are discarded before the rows reload; the tombstone rows
			// themselves are not reloaded here, which Sync does separately.
			this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
			// Tombstone changes are discarded together with the row changes.
			this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        /// <summary>
        /// The collection is reloaded through LoadAll first; a null ManuGUID makes the cast throw,
        /// and a repeated one makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<Guid, Manufacturers> GetDictionary()
        {
            this.LoadAll();

            Dictionary<Guid, Manufacturers> dict = new Dictionary<Guid, Manufacturers>();
            foreach (Manufacturers entity in this)
            {
                dict.Add((Guid)entity.ManuGUID, (Manufacturers)entity);
            }

            return dict;
        }

        public Manufacturers FindByPrimaryKey(System.Guid manuGUID)
        {
            // SingleOrDefault returns null when no loaded entity matches and throws if more than
            // one does.
            return this.SingleOrDefault(entity => entity.ManuGUID == manuGUID);
        }

        public static implicit operator ManufacturersCollectionProxyStub(ManufacturersCollection coll)
        {
            // An implicit conversion wraps the collection in a new proxy stub.
            return new ManufacturersCollectionProxyStub(coll);
        }

        public Manufacturers FindByManufacturerName(string name)
        {
            // Names are compared case-insensitively through ToLower and the first match wins, or
            // null if there is none; entities with a null or empty name are skipped, and a null
            // argument throws once a non-empty entity name is reached.
            foreach (Manufacturers entity in this)
            {
                if (!string.IsNullOrEmpty(entity.ManufacturerName) && entity.ManufacturerName.ToLower() == name.ToLower())
                {
                    return entity;
                }
            }

            return null;
        }
        #endregion
		
		#region WCF Packet Class
		/// <summary>
		/// Wire wrapper that converts implicitly to and from the collection, so either form can be
		/// passed where the other is expected.
		/// </summary>
		[DataContract()]
		[KnownType(typeof(Manufacturers))]
		public class ManufacturersCollectionWCFPacket : esCollectionWCFPacket<ManufacturersCollection>
		{
			public static implicit operator ManufacturersCollection(ManufacturersCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
			
			public static implicit operator ManufacturersCollectionWCFPacket(ManufacturersCollection collection)
			{
				return new ManufacturersCollectionWCFPacket() { Collection = collection };
			}
		}
		#endregion
    }
}
