#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Collection of CableTypes records that can sync itself with a second collection by GUID
	/// primary key, using a tombstones table for deletions and ModifiedOn stamps to decide which
	/// copy of a record is newer.
	/// </summary>
	[Serializable]
    [System.Diagnostics.DebuggerDisplay("Count = {Count}")]
    [System.Xml.Serialization.XmlType("CableTypesCollection")]
	[System.Runtime.Serialization.CollectionDataContract]
	public class CableTypesCollection : esCableTypesCollection
	{
        private CableTypesTombstonesCollection tombstonesCollection;

        private bool isSyncSave;

        /// <summary>
        /// This event fires during heavy duty operatations to let you know
        /// what's neing done during the Sync operation.
        /// </summary>
        public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress;

        public CableTypesCollection() : base()
        {
        }

        public CableTypesCollection(EntitySpaces.Interfaces.esConnectionElement conn) : base()
        {
            // Only the connection name is taken from the element, and the other connection
            // settings are left as they are.
            this.es.Connection.Name = conn.Name;
        }

        /// <summary>
        /// Entities are flagged as 'Deleted' by the Sync methods so they're available to update
        /// the Tombstones table in the Save - since after the deletes the record would be gone.
        /// </summary>
        public CableTypesTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new CableTypesTombstonesCollection();
                // The tombstones share this collection's connection, so they are read from and
                // saved to the same database.
                this.tombstonesCollection.es.Connection = this.es.Connection;
            }

            return this.tombstonesCollection;
        }

        public bool IsSyncSave
        {
            get { return this.isSyncSave; }
            set { this.isSyncSave = value; }
        }


        /// <summary>
        /// This is the workhorse sync method, the primary keys (int or Guid) are the 
        /// only way to guarentee uniqueness between disparate EntitySpaces databases
        /// since it's possible or addition stamps are identical on two or more EntitySpaces
        /// databases. 
        /// 
        /// While this is heavy duty dancing between database provider operations it's not NEARLY
        /// as expensive as acheiving the same results using TX and disabling the automatic
        /// tombstone support in EntitySpaces since what we're doing here is using existing
        /// timestamps, etc. In fact this process is quite fast and minimal comparison operations
        /// against the database are used (through the Dictionary).
        /// 
        /// A down side is that this will blow away the Dirty bits in everything but the collection
        /// being saved - but since this compared Dirty bits in both sets we'll alter the collection
        /// being returned to contain the condlict information to alert the semi-automated apps
        /// such as PDA/HyperTerminal like apps to help the user decide how to 
        /// resolve the conflicts.
        /// 
        /// Note. To prevent the exceptions being thrown by the fact that the dictionearies contain
        /// entities with only primary keys loaded we'll just load everything here and if somebody
        /// really wants to something optimized they can do it - but in most cases one sync
        /// should find and address all the work. 
        /// </summary>
        /// <param name="IncomingCollection">The newly incoming EntitySpaces collection</param>
        /// <param name="syncDirection">Do the incoming override this, etc.</param>
        /// <param name="conflictDirective">What to do</param>
        /// <param name="conflictHereCollection">If supplied these are the primary keys of the conflicted records</param>
        /// <param name="conflictThereCollection">If supplied these are the primary keys of the conflicted records</param>
        /// <returns></returns>
        public AldaVio.ES.Common.SyncStats Sync(CableTypesCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection, AldaVio.ES.Common.ConflictDirective conflictDirective, CableTypesCollection conflictHereCollection, CableTypesCollection conflictThereCollection)
        {
			System.Diagnostics.Stopwatch w = new System.Diagnostics.Stopwatch();
			w.Start();
			AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();
			stats.CollectionName = this.es.Destination;

			// The incoming collection is required. It is reloaded, compared and saved in the same
			// way as this one.
			if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // With ForceSetConflictTables, a missing conflict collection on either side makes the
            // method return empty stats. No comparison or save is done in that case.
            if (conflictHereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.ForceSetConflictTables)
            {
                return stats;
            }

            if (conflictThereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.ForceSetConflictTables)
            {
                return stats;
            }

            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            List<CableTypes> ThisDeleteList = new List<CableTypes>();
            List<CableTypes> ThatDeleteList = new List<CableTypes>();
            List<CableTypes> AddToThisList = new List<CableTypes>();
            List<CableTypes> AddToThatList = new List<CableTypes>();
            List<CableTypes> ReplaceInThisList = new List<CableTypes>();
            List<CableTypes> ReplaceInThatList = new List<CableTypes>();
            List<CableTypes> ConflictsThisList = new List<CableTypes>();
            List<CableTypes> ConflictsThatList = new List<CableTypes>();

            // GetDictionary calls LoadAll on each collection. Both collections are therefore
            // reloaded from their databases, and any unsaved edits in them are replaced before the
            // comparison.
            Dictionary<Guid, CableTypes> thisDictionary = this.GetDictionary();
            Dictionary<Guid, CableTypes> thatDictionary = IncomingCollection.GetDictionary();

            CableTypesTombstonesCollection thisTS = GetTombstonesCollection();
            CableTypesTombstonesCollection thatTS = IncomingCollection.GetTombstonesCollection();

            // Both tombstone tables are read in full. Rows with a null DeletedPK are ignored
            // below.
            thisTS.LoadAll();
            thatTS.LoadAll();

            #region this has deleted (Tombstones vs. otherDictionary)
            foreach (CableTypesTombstones e in thisTS)
            {
                if (e.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey((Guid)e.DeletedPK))
                    {
                        // A record changed after its tombstone was written is still deleted. It is
                        // also listed as a conflict, so the newer edit can be recovered from the
                        // conflict tables.
                        if (thisDictionary[(Guid)e.DeletedPK].ModifiedOn > e.DeletedDate)
                        {
                            ConflictsThisList.Add(thisDictionary[(Guid)e.DeletedPK]);
                        }

                        ThisDeleteList.Add(thisDictionary[(Guid)e.DeletedPK]);
                        // Removing the key here keeps the deleted record out of the add and
                        // replace passes below. Without this, a record deleted on one side would
                        // be copied straight back from the other.
                        thisDictionary.Remove((Guid)e.DeletedPK);
                    }

                    if (thatDictionary.ContainsKey((Guid)e.DeletedPK))
                    {
                        if (thatDictionary[(Guid)e.DeletedPK].ModifiedOn > e.DeletedDate)
                        {
                            ConflictsThatList.Add(thatDictionary[(Guid)e.DeletedPK]);
                        }

                        ThatDeleteList.Add(thatDictionary[(Guid)e.DeletedPK]);
                        // A tombstone on this side also removes the matching record from the
                        // incoming side. That is how a deletion is carried over to the other copy.
                        thatDictionary.Remove((Guid)e.DeletedPK);
                    }
                }
            }
            #endregion

            #region that has deleted (Tombstones vs. otherDictionary)
            // The incoming tombstones are applied to both sides as well. A key already removed by
            // the pass above is skipped, because ContainsKey is now false.
            foreach (CableTypesTombstones e in thatTS)
            {
                if (e.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey((Guid)e.DeletedPK))
                    {
                        if (thisDictionary[(Guid)e.DeletedPK].ModifiedOn > e.DeletedDate)
                        {
                            ConflictsThisList.Add(thisDictionary[(Guid)e.DeletedPK]);
                        }

                        ThisDeleteList.Add(thisDictionary[(Guid)e.DeletedPK]);
                        thisDictionary.Remove((Guid)e.DeletedPK);
                    }

                    if (thatDictionary.ContainsKey((Guid)e.DeletedPK))
                    {
                        if (thatDictionary[(Guid)e.DeletedPK].ModifiedOn > e.DeletedDate)
                        {
                            ConflictsThatList.Add(thatDictionary[(Guid)e.DeletedPK]);
                        }

                        ThatDeleteList.Add(thatDictionary[(Guid)e.DeletedPK]);
                        thatDictionary.Remove((Guid)e.DeletedPK);
                    }
                }
            }
            #endregion

            #region Check for New and Updated from this
            foreach (KeyValuePair<Guid, CableTypes> kvp in thisDictionary)
            {
                if (!thatDictionary.ContainsKey(kvp.Key))
                {
                    AddToThatList.Add(kvp.Value);
                }

                if (thatDictionary.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > thatDictionary[kvp.Key].ModifiedOn)
                    {
                        // Copies whose ModifiedOn values differ by one second or less are treated
                        // as equal, so tiny clock or rounding gaps do not cause replacements. For
                        // example, 10:00:01.2 against 10:00:00.4 is 0.8 seconds apart, and nothing
                        // is replaced.
                        if ((kvp.Value.ModifiedOn.Value - thatDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceInThatList.Add(thisDictionary[kvp.Key]);
                        }
                    }
                }
            }
            #endregion

            #region Check for New and Updated from that
            foreach (KeyValuePair<Guid, CableTypes> kvp in thatDictionary)
            {
                if (!thisDictionary.ContainsKey(kvp.Key))
                {
                    AddToThisList.Add(kvp.Value);
                }

                if (thisDictionary.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > thisDictionary[kvp.Key].ModifiedOn)
                    {
                        // Uses the same one-second tolerance as the pass over this side. A record
                        // is only ever queued for replacement on the side that holds the older
                        // copy.
                        if ((kvp.Value.ModifiedOn.Value - thisDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceInThisList.Add(thatDictionary[kvp.Key]);
                        }
                    }
                }
            }
            #endregion

            stats.CollectionName = this.es.Destination;

            // With Import or Bidirectional, the "Here" counts are reported and
            // changes are applied to this collection. With Export or Bidirectional,
            // the "There" counts are reported and changes are applied to the incoming collection.
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
			{
                stats.RecordsAddedHere = AddToThisList.Count;
                stats.RecordsConflictingHere = ConflictsThisList.Count;
                stats.RecordsDeletedHere = ThisDeleteList.Count;
                stats.RecordsUpdatedHere = ReplaceInThisList.Count;
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
			{
                stats.RecordsAddedThere = AddToThatList.Count;
                stats.RecordsConflictingThere = ConflictsThatList.Count;
                stats.RecordsDeletedThere = ThatDeleteList.Count;
                stats.RecordsUpdatedThere = ReplaceInThatList.Count;
            }

			stats.SyncDirection = syncDirection;

			Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
            Console.WriteLine("AddToThisList = " + AddToThisList.Count);
            Console.WriteLine("AddToThatList = " + AddToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + ReplaceInThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
            Console.WriteLine("ConflictsThis = " + ConflictsThisList.Count);
            Console.WriteLine("ConflictsThat = " + ConflictsThatList.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + w.Elapsed.ToString());

            #region Perform Operations 
            int recordsProcessed = 0;

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                // The list is walked from its end. Each entity is only marked as deleted, and the
                // row is removed when Save runs.
                for (int i = ThisDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThisDeleteList.Count - 1, recordsProcessed, "Deleting Items in This"));
                    }
                    CableTypes e = ThisDeleteList[i];
                    e.MarkAsDeleted();
                    recordsProcessed++;
                }
            }

            recordsProcessed = 0;

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                for (int i = ThatDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThatDeleteList.Count - 1, recordsProcessed, "Deleting Items in That"));
                    }
                    CableTypes e = ThatDeleteList[i];
                    e.MarkAsDeleted();
                    recordsProcessed++;
                }
            }

            recordsProcessed = 0;

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                foreach (CableTypes e in AddToThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(AddToThisList.Count, recordsProcessed++, "Adding Items in This"));
                    }
                    CableTypes n = this.AddNew();
                    // Every column that exists on the target is copied, including the primary key.
                    // The new row therefore keeps the same GUID and will match on later syncs.
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in e.es.Meta.Columns)
                    {
                        // Some attributes such as PersistentValue may not exist - so search first
                        if (n.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            n.SetColumn(col.PropertyName, e.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                recordsProcessed = 0;
                foreach (CableTypes e in AddToThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(AddToThatList.Count, recordsProcessed++, "Adding Items in That"));
                    }
                    CableTypes n = IncomingCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in e.es.Meta.Columns)
                    {
                        // Some attributes such as PersistentValue may not exist - so search first
                        if (n.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            n.SetColumn(col.PropertyName, e.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                recordsProcessed = 0;
                foreach (CableTypes e in ReplaceInThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ReplaceInThisList.Count, recordsProcessed++, "Replacing Items in This"));
                    }
                    // The record to replace always comes from a key present in both dictionaries,
                    // so the lookup finds it in this collection.
                    CableTypes n = this.FindByPrimaryKey((System.Guid)e.CableTypeGUID);
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in e.es.Meta.Columns)
                    {
                        // The primary key is skipped because the target row was found by that key
                        // and must keep it.
                        if (!col.IsInPrimaryKey)
                        {
                            if (n.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                n.SetColumn(col.PropertyName, e.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
            }

			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                recordsProcessed = 0;
                foreach (CableTypes e in ReplaceInThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ReplaceInThatList.Count, recordsProcessed++, "Replacing Items in That"));
                    }
                    CableTypes n = IncomingCollection.FindByPrimaryKey((System.Guid)e.CableTypeGUID);
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in e.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)
                        {
                            if (n.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                n.SetColumn(col.PropertyName, e.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
			}

			recordsProcessed = 0;
            // A conflict collection receives a full copy of each conflicting record and is saved
            // at once, separately from the main saves below.
            if (conflictHereCollection != null)
            {
                foreach (CableTypes e in ConflictsThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ConflictsThisList.Count, recordsProcessed++, "Updating Conflicts Tables"));
                    }
                    CableTypes n = conflictHereCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in e.es.Meta.Columns)
                    {
                        // Some attributes such as PersistentValue may not exist - so search first
                        if (n.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            n.SetColumn(col.PropertyName, e.GetColumn(col.PropertyName));
                        }
                    }
                }
                // The conflict collection is saved before this collection and the incoming one are
                // saved. The conflict copies are written even if a later save fails.
                conflictHereCollection.Save();
            }

            recordsProcessed = 0;

            if (conflictThereCollection != null)
            {
                foreach (CableTypes e in ConflictsThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ConflictsThatList.Count, recordsProcessed++, "Updating Conflicts Tables"));
                    }
                    CableTypes n = conflictThereCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in e.es.Meta.Columns)
                    {
                        // Some attributes such as PersistentValue may not exist - so search first
                        if (n.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            n.SetColumn(col.PropertyName, e.GetColumn(col.PropertyName));
                        }
                    }
                }
                conflictThereCollection.Save();
            }
            #endregion

            // These flags stop Save from restamping ModifiedOn and CreatedOn. Copied records keep
            // the timestamps of their source, so the next sync sees both copies as equal instead
            // of both as newly changed.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            // Each side is saved only when it has pending adds, edits or deletions.
            if (this.IsDirty)
                this.Save();
            if (IncomingCollection.IsDirty)
                IncomingCollection.Save();

            // The flags are reset only if both saves succeed. If a Save throws, these lines are
            // skipped and the flags stay set.
            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            w.Stop();

            Console.WriteLine("Elapsed Time = " + w.Elapsed.ToString());
            if (this.SyncProgress != null)
            {
                // The final progress event always reports a total of 10 and a position of 0,
                // whatever was processed.
                this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(10, 0, "Done"));
            }
            // If this collection ends up empty, the incoming collection's count is reported
            // instead.
            stats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
            stats.ElapsedTime = w.Elapsed;
            return stats;
        }

		/// <summary>
		/// This overrides the default Save Behavior, it will automatically update the Modified Stamp
		/// since EntitySpaces doesn't do that automatically.
		/// </summary>
		public override void Save()
		{
            try
            {
                // Tombstones
                this.GetTombstonesCollection().Save();
            }
            catch (Exception)
            {
                throw;
            }

            // Stamps are set only for normal saves. During a sync save, the timestamps copied from
            // the other side are kept as they are.
            if (!this.isSyncSave)
            {
                foreach (CableTypes entity in this)
                {
                    if (entity.es.IsModified)
                    {
                        // Local time from DateTime.Now is used, so both databases need comparable
                        // clocks for the one-second comparison in Sync to be meaningful.
                        entity.ModifiedOn = DateTime.Now;
                    }
                    if (entity.es.IsDirty)
                    {
                        entity.ModifiedOn = DateTime.Now;
                    }
                    if (entity.es.IsAdded)
                    {
                        // Added rows get CreatedOn as well. They also pass the dirty check above,
                        // so ModifiedOn is stamped too.
                        entity.CreatedOn = DateTime.Now;
                    }
                }
            }

			base.Save();
		}

        public override bool LoadAll()
        {
            // Pending tombstone changes are discarded before reloading, so the tombstones stay in
            // step with the freshly loaded entities.
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            // Rejecting changes also drops unsaved tombstone rows, so no deletion is recorded for
            // an edit that was rolled back.
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

		/// <summary>
		/// Returns the collection as a Dictionary key'ed by the unique primary keys. In this case
        /// they're GUIDs - this does a LoadAll() to get everything in the collection. If that's
        /// too expensive a method then you should use your own approach - but that will make
        /// your code more traffic and network provider aware.
		/// </summary>
		/// <returns>Generic dictionary</returns>
		public Dictionary<System.Guid, CableTypes> GetDictionary()
		{
			// Loads the whole table first, so the dictionary reflects the database rather than any
			// partial query.
			this.LoadAll();  // Make sure everything is loaded already
			Dictionary<System.Guid, CableTypes> dic = new Dictionary<System.Guid, CableTypes>();
			foreach (CableTypes e in this)
			{
				// A null CableTypeGUID makes .Value throw, and a repeated GUID makes Add throw.
				// Every loaded row must have a unique, non-null key.
				dic.Add(e.CableTypeGUID.Value, e);
			}
			return dic;
		}

		/// <summary>
		/// Finds an entity by the Guid primary key (CableTypeGUID)
		/// </summary>
		/// <returns>Entity or null</returns>
		public CableTypes FindByPrimaryKey(System.Guid cableTypeGUID)
        {
			// Returns null when no entity has this key. SingleOrDefault throws if more than one
			// entity has it.
			return this.SingleOrDefault(e => e.CableTypeGUID == cableTypeGUID);
		}

		public static implicit operator CableTypesCollectionProxyStub(CableTypesCollection coll)
		{
			return new CableTypesCollectionProxyStub(coll);
		}

		/// <summary>
		/// Wraps the collection for WCF transfer. The implicit conversions allow a packet and a
		/// collection to be used in place of each other.
		/// </summary>
		[System.Runtime.Serialization.KnownType(typeof(CableTypes))]
		[System.Runtime.Serialization.DataContract]
		public class CableTypesCollectionWCFPacket : EntitySpaces.Core.esCollectionWCFPacket<CableTypesCollection>
		{
			public static implicit operator CableTypesCollection(CableTypesCollectionWCFPacket packet)
			{
				// Returns the wrapped collection itself rather than a copy.
				return packet.Collection;
			}

			public static implicit operator CableTypesCollectionWCFPacket(CableTypesCollection collection)
			{
				return new CableTypesCollectionWCFPacket() { Collection = collection };
			}

			public CableTypesCollectionWCFPacket()
			{
			}
		}
	}
}
