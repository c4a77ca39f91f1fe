/*
 * Keeps a collection of cable pair rows in step with a second collection of the same type, using
 * tombstone records of deleted keys and each row's ModifiedOn time. Sync loads both sides into
 * dictionaries keyed by PairGUID through GetDictionary, which reloads the rows. It then drops
 * tombstoned keys, sorts the rest into adds and replacements, applies the changes allowed by the
 * SyncDirection, writes conflict rows, and saves both sides. During that save isSyncSave is set so
 * Save keeps the copied timestamps. Save writes the tombstone collection before the rows, and
 * LoadAll and RejectChanges first discard pending tombstone changes. Progress goes out through the
 * SyncProgress event.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Runtime.Serialization.CollectionDataContract]
	[System.Xml.Serialization.XmlType("CablePairsCollection")]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class CablePairsCollection : esCablePairsCollection, IEnumerable<CablePairs>, IEnumerable
	{
		/// <summary>
		/// Created on first use by GetTombstonesCollection and then shared by Save, LoadAll,
		/// RejectChanges and Sync.
		/// </summary>
		CablePairsTombstonesCollection tombstonesCollection;
		/// <summary>
		/// Backing delegate for SyncProgress; every raise in Sync first checks it for null.
		/// </summary>
		AldaVio.ES.Common.DALSyncProgressHandler syncProgressHandler;
		public CablePairsCollection() : base() { }
		/// <summary>
		/// Only the connection name is copied from the element onto this collection's connection.
		/// </summary>
		public CablePairsCollection(EntitySpaces.Interfaces.esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}
		public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress
		{
			add
			{
				AldaVio.ES.Common.DALSyncProgressHandler initialSyncProgressHandler, changedSyncProgressHandler;
				// Read the current delegate, build the combined chain, and swap it in only if the
				// field still holds the value that was read; if another thread changed it in
				// between, CompareExchange returns that other value and the loop retries, so no
				// subscription is lost.
				do
				{
					initialSyncProgressHandler = this.syncProgressHandler;
					AldaVio.ES.Common.DALSyncProgressHandler newSyncProgressHandler = (AldaVio.ES.Common.DALSyncProgressHandler)System.Delegate.Combine(initialSyncProgressHandler, value);
					changedSyncProgressHandler = System.Threading.Interlocked.CompareExchange(ref this.syncProgressHandler, newSyncProgressHandler, initialSyncProgressHandler);
				} while (changedSyncProgressHandler != initialSyncProgressHandler);
			}
			remove
			{
				AldaVio.ES.Common.DALSyncProgressHandler initialSyncProgressHandler, changedSyncProgressHandler;
				// Same retry loop as add, but with Delegate.Remove; removing a handler that was
				// never added leaves the chain as it was.
				do
				{
					initialSyncProgressHandler = this.syncProgressHandler;
					AldaVio.ES.Common.DALSyncProgressHandler newSyncProgressHandler = (AldaVio.ES.Common.DALSyncProgressHandler)System.Delegate.Remove(initialSyncProgressHandler, value);
					changedSyncProgressHandler = System.Threading.Interlocked.CompareExchange(ref this.syncProgressHandler, newSyncProgressHandler, initialSyncProgressHandler);
				} while (changedSyncProgressHandler != initialSyncProgressHandler);
			}
		}
		/// <summary>
		/// Later calls return the same instance, so the connection is assigned only when the
		/// tombstone collection is first created.
		/// </summary>
		public CablePairsTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new CablePairsTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
				
			}
			return tombstonesCollection;
		}

		/// <summary>
		/// While true, Save leaves ModifiedOn and CreatedOn alone; Sync sets it on both collections
		/// only around its final saves.
		/// </summary>
		private bool isSyncSave = false;
		public bool IsSyncSave
		{
			get { return isSyncSave; }
			set { this.isSyncSave = value; }
		}

		/// <summary>
		/// Compares this collection (here) with IncomingCollection (there) and returns counts and
		/// elapsed time. Changes are made in memory and written by the saves near the end.
		/// syncDirection decides which side is changed and counted: Import changes here, Export
		/// changes there, Bidirectional changes both.
		/// </summary>
		public AldaVio.ES.Common.SyncStats Sync(CablePairsCollection IncomingCollection,AldaVio.ES.Common.SyncDirection syncDirection,AldaVio.ES.Common.ConflictDirective conflictDirective,CablePairsCollection conflictHereCollection,CablePairsCollection conflictThereCollection)
		{
			System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
			stopwatch.Start();
			
			AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();
			// Set before the early returns, so even an empty result names the collection.
			stats.CollectionName = this.es.Destination;

			// Make sure we weren't passed a null value.
			if (IncomingCollection == null)
			{
				// A null incoming collection is rejected before any loading or events happen.
				throw new NullReferenceException("IncomingCollection cannot be null");
			}

			// If they told us to compare vs there, but didnt give us a results collection, don't bother.
			if (conflictHereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.CompareVsThere)
			{
				// The early return happens only under CompareVsThere; with other directives a null
				// conflict collection just means its conflict rows are not written.
				return stats;
			}

			// Same thing if they told us to compare vs there but didnt give us the other results collection.
			if (conflictThereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.CompareVsThere)
			{
				return stats;
			}

			// Send out the first OnProgress event to make it known that we're beginning we comparison.
			if (syncProgressHandler != null)
			{
				syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
			}

			#region declare our variables and extract our GUIDs and Tombstones
			//These will hold the GUIDs of what we'll be either adding or deleting from this and that
			List<CablePairs> thisDeleteList = new List<CablePairs>();
			List<CablePairs> thatDeleteList = new List<CablePairs>();

			List<CablePairs> addToThisList = new List<CablePairs>();
			List<CablePairs> addToThatList = new List<CablePairs>();

			List<CablePairs> replaceInThisList = new List<CablePairs>();
			List<CablePairs> replaceInThatList = new List<CablePairs>();

			List<CablePairs> conflictsThis = new List<CablePairs>();
			List<CablePairs> conflictsThat = new List<CablePairs>();
			// GetDictionary calls LoadAll on each side, which also rejects unsaved tombstone
			// changes, so only stored tombstones take part in the comparison.
			Dictionary<Guid, CablePairs> thisDictionary = this.GetDictionary();
			Dictionary<Guid, CablePairs> thatDictionary = IncomingCollection.GetDictionary();

			CablePairsTombstonesCollection thisTombstones = this.GetTombstonesCollection();
			CablePairsTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();

			// We have to load all first, just in case the state of our collections' data is 
			// Fetching All vs. Fetching By Primary Key.
			thisTombstones.LoadAll();
			thatTombstones.LoadAll();
			#endregion
			#region take our tombstones and add/remove entries from the other collection if necessary
			// A tombstone from here removes the key from both dictionaries and queues the matching
			// rows for deletion. Because the key is removed, the add and replace passes below
			// never see it. A row edited after the deletion is still deleted, but it is also
			// recorded as a conflict. For example, a deletion at 10:00 and an edit there at 10:05
			// put the row in both conflictsThat and thatDeleteList.
			foreach (CablePairsTombstones tombstone in thisTombstones)
			{
				if (tombstone.DeletedPK != null)
				{
					if (thisDictionary.ContainsKey(((Guid)tombstone.DeletedPK)))
					{
						if (thisDictionary[((Guid)tombstone.DeletedPK)].ModifiedOn > tombstone.DeletedDate)
						{
							conflictsThis.Add(thisDictionary[((Guid)tombstone.DeletedPK)]);
						}

						thisDeleteList.Add(thisDictionary[((Guid)tombstone.DeletedPK)]);
						// Removing the key here also stops the second tombstone loop from queuing
						// the same row again when both sides hold a tombstone for it.
						thisDictionary.Remove((Guid)tombstone.DeletedPK);
					}
					if (thatDictionary.ContainsKey(((Guid)tombstone.DeletedPK)))
					{
						if (thatDictionary[((Guid)tombstone.DeletedPK)].ModifiedOn > tombstone.DeletedDate)
						{
							conflictsThat.Add(thatDictionary[((Guid)tombstone.DeletedPK)]);
						}

						thatDeleteList.Add(thatDictionary[((Guid)tombstone.DeletedPK)]);
						thatDictionary.Remove((Guid)tombstone.DeletedPK);
					}
				}
			}
			// Same handling for tombstones from there; keys already handled by the first loop are
			// no longer in either dictionary.
			foreach (CablePairsTombstones tombstone in thatTombstones)
			{
				if (tombstone.DeletedPK != null)
				{
					if (thisDictionary.ContainsKey(((Guid)tombstone.DeletedPK)))
					{
						if (thisDictionary[((Guid)tombstone.DeletedPK)].ModifiedOn > tombstone.DeletedDate)
						{
							conflictsThis.Add(thisDictionary[((Guid)tombstone.DeletedPK)]);
						}

						thisDeleteList.Add(thisDictionary[((Guid)tombstone.DeletedPK)]);
						thisDictionary.Remove((Guid)tombstone.DeletedPK);
					}
					if (thatDictionary.ContainsKey(((Guid)tombstone.DeletedPK)))
					{
						if (thatDictionary[((Guid)tombstone.DeletedPK)].ModifiedOn > tombstone.DeletedDate)
						{
							conflictsThat.Add(thatDictionary[((Guid)tombstone.DeletedPK)]);
						}

						thatDeleteList.Add(thatDictionary[((Guid)tombstone.DeletedPK)]);
						thatDictionary.Remove((Guid)tombstone.DeletedPK);
					}
				}
			}
			#endregion
			#region extract out our Adds & Updates

			// A key only here is added there. A key on both sides is replaced there only when
			// here's ModifiedOn is later by more than one second. For example, 10:00:02.5 against
			// 10:00:01.0 gives 1.5 s and the row is replaced, while 10:00:01.8 gives 0.8 s and
			// nothing happens. Exactly 1.0 s is also ignored.
			foreach (KeyValuePair<Guid, CablePairs> thisKVP in thisDictionary)
			{
				if (!thatDictionary.ContainsKey(thisKVP.Key))
				{
					addToThatList.Add(thisKVP.Value);
				}

				if (thatDictionary.ContainsKey(thisKVP.Key))
				{
					if (thisKVP.Value.ModifiedOn > thatDictionary[thisKVP.Key].ModifiedOn)
					{
						TimeSpan diff = ((DateTime)thisKVP.Value.ModifiedOn) - ((DateTime)thatDictionary[thisKVP.Key].ModifiedOn);
						if (diff.TotalSeconds > 1)
						{
							replaceInThatList.Add(thisDictionary[thisKVP.Key]);
						}
					}
				}
			}

			// Mirror of the pass above: a key only there is added here, and there wins only when
			// it is more than one second newer.
			foreach (KeyValuePair<Guid, CablePairs> thatKVP in thatDictionary)
			{
				if (!thisDictionary.ContainsKey(thatKVP.Key))
				{
					addToThisList.Add(thatKVP.Value);
				}

				if (thisDictionary.ContainsKey(thatKVP.Key))
				{
					if (thatKVP.Value.ModifiedOn > thisDictionary[thatKVP.Key].ModifiedOn)
					{
						TimeSpan diff = ((DateTime)thatKVP.Value.ModifiedOn) - ((DateTime)thisDictionary[thatKVP.Key].ModifiedOn);
						if (diff.TotalSeconds > 1)
						{
							replaceInThisList.Add(thatDictionary[thatKVP.Key]);
						}
					}
				}
			}

			#endregion

			// Set our object properties
			stats.CollectionName = this.es.Destination;

			// Only the fields for sides that will be written are filled; the others keep their
			// defaults.
			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
			{
				stats.RecordsAddedHere = addToThisList.Count;
				stats.RecordsConflictingHere = conflictsThis.Count;
				stats.RecordsDeletedHere = thisDeleteList.Count;
				stats.RecordsUpdatedHere = replaceInThisList.Count;
			}

			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
			{
				stats.RecordsAddedThere = addToThatList.Count;
				stats.RecordsConflictingThere = conflictsThat.Count;
				stats.RecordsDeletedThere = thatDeleteList.Count;
				stats.RecordsUpdatedThere = replaceInThatList.Count;
			}

			stats.SyncDirection = syncDirection;

			// Write our line counts to the console so we may monitor them in the test projects.
			System.Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
			System.Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
			System.Console.WriteLine("AddToThisList = " + addToThisList.Count);
			System.Console.WriteLine("AddToThatList = " + addToThatList.Count);
			System.Console.WriteLine("ReplaceinThisList = " + replaceInThisList.Count);
			System.Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
			System.Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			System.Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
			System.Console.WriteLine("Elapsed Time to scan for changes = " + stopwatch.Elapsed.ToString());

			#region SQL Deletions
			// Start the delete actions
			int i = 0;
			
			// The delete lists hold rows of the collections themselves, so MarkAsDeleted flags
			// them in place and the rows are removed when the collection is saved below.
			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
			{
				for (int idx = thisDeleteList.Count - 1; idx >= 0; idx--)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(thisDeleteList.Count - 1, i, "Deleting Items in This"));
					}
					CablePairs entity = thisDeleteList[idx];
					                entity.MarkAsDeleted();
					i += 1;
				}
			}

			i = 0;
			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
			{
				for (int idx = thatDeleteList.Count - 1; idx >= 0; idx--)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(thatDeleteList.Count - 1, i, "Deleting Items in That"));
					}
					CablePairs entity = thatDeleteList[idx];
					entity.MarkAsDeleted();
					i += 1;
				}
			}
			#endregion
			#region SQL Additions
			i = 0;
			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
			{
				foreach (CablePairs entity in addToThisList)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(addToThisList.Count, i++, "Adding Items in This"));
					}
					// Copies each column of the incoming row by property name, including PairGUID
					// and the timestamps, so the new row keeps its key. FKCableType is assigned
					// through its property because its column name, FK_CableType, differs from the
					// property name used for the FindByColumnName lookup.
					CablePairs Added = this.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata metaData in entity.es.Meta.Columns)
					{
						if (metaData.PropertyName == "FKCableType")
						{
							Added.FKCableType = entity.FKCableType;
						}
						else if (Added.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
						{
							Added.SetColumn(metaData.PropertyName, entity.GetColumn(metaData.PropertyName));
						}
					}
				}
			}

			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
			{
				i = 0;
				foreach (CablePairs entity in addToThatList)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(addToThatList.Count, i++, "Adding Items in That"));
					}

					// Same copy as above, in the other direction, creating rows in
					// IncomingCollection.
					CablePairs Added = IncomingCollection.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata metaData in entity.es.Meta.Columns)
					{
						if (metaData.PropertyName == "FKCableType")
						{
							Added.FKCableType = entity.FKCableType;
						}
						else if (Added.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
						{
							Added.SetColumn(metaData.PropertyName, entity.GetColumn(metaData.PropertyName));
						}
					}
				}
			}
			#endregion
			#region SQL Replacements
			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
			{
				i = 0;
				foreach (CablePairs entity in replaceInThisList)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(replaceInThisList.Count, i++, "Replacing Items in This"));
					}

					// The key came from this collection's dictionary, so the lookup finds the row.
					// Primary key columns are skipped so the row keeps its key, while ModifiedOn
					// is copied so the newer timestamp carries across.
					CablePairs idx = this.FindByPrimaryKey(entity.PairGUID.Value);
					foreach (EntitySpaces.Interfaces.esColumnMetadata metaData in entity.es.Meta.Columns)
					{
						if (metaData.IsInPrimaryKey == false)
						{
							if (idx.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
							{
								idx.SetColumn(metaData.PropertyName, entity.GetColumn(metaData.PropertyName));
							}
						}
					}
				}
			}

			if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
			{
				i = 0;
				foreach (CablePairs entity in replaceInThatList)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(replaceInThatList.Count, i++, "Replacing Items in That"));
					}

					// Mirror of the replacement above, writing the newer rows from here into
					// IncomingCollection.
					CablePairs idx = IncomingCollection.FindByPrimaryKey(entity.PairGUID.Value);
					foreach (EntitySpaces.Interfaces.esColumnMetadata metaData in entity.es.Meta.Columns)
					{
						if (metaData.IsInPrimaryKey == false)
						{
							if (idx.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
							{
								idx.SetColumn(metaData.PropertyName, entity.GetColumn(metaData.PropertyName));
							}
						}
					}
				}
			}
			#endregion

			#region Replace our Conflict tables
			// Conflict rows are written whenever a conflict collection was passed, whatever the
			// syncDirection. Each conflict collection is saved right away, apart from the main
			// saves.
			i = 0;
			if (conflictHereCollection != null)
			{
				foreach (CablePairs entity in conflictsThis)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(conflictsThis.Count, i++, "Updating Conflicts Tables"));
					}
					CablePairs ConflictRow = conflictHereCollection.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata metaData in entity.es.Meta.Columns)
					{
						if (ConflictRow.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
						{
							ConflictRow.SetColumn(metaData.PropertyName, entity.GetColumn(metaData.PropertyName));
						}
					}
				}
				conflictHereCollection.Save();
			}
			i = 0;
			if (conflictThereCollection != null)
			{
				foreach (CablePairs entity in conflictsThat)
				{
					if (syncProgressHandler != null)
					{
						syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(conflictsThat.Count, i++, "Updating Conflicts Tables"));
					}
					CablePairs ConflictRow = conflictThereCollection.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata metaData in entity.es.Meta.Columns)
					{
						if (ConflictRow.es.Meta.Columns.FindByColumnName(metaData.PropertyName) != null)
						{
							ConflictRow.SetColumn(metaData.PropertyName, entity.GetColumn(metaData.PropertyName));
						}
					}
				}
				conflictThereCollection.Save();
			}
			#endregion

			// With the flag set, Save does not overwrite the copied ModifiedOn and CreatedOn with
			// the current time. The flags are cleared again after both saves.
			isSyncSave = true;
			IncomingCollection.isSyncSave = true;
			// Each save runs only when the collection has pending changes; Save also writes that
			// side's tombstones.
			if (this.IsDirty) this.Save();
			if (IncomingCollection.IsDirty) IncomingCollection.Save();
			isSyncSave = false;
			IncomingCollection.isSyncSave = false;
			
			
			stopwatch.Stop();
			System.Console.WriteLine("Elapsed Time = " + stopwatch.Elapsed.ToString());
			if (syncProgressHandler != null)
			{
				syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(10, 0, "Done"));
			}

			// Reports this collection's count, or the incoming count when this one is empty.
			stats.FinalRecordCount = (this.Count == 0) ? IncomingCollection.Count : this.Count;
			stats.ElapsedTime = stopwatch.Elapsed;
			return stats;
		}

		/// <summary>
		/// Save runs in two phases. First tombstones are saved, and any failure there is passed on.
		/// Then timestamps are stamped, unless the save is part of a sync.
		/// </summary>
		public override void Save()
		{
			// Save the tombstones first, just to make sure that we're up to date.
			try
			{
				// Tombstones are written first; the catch rethrows unchanged, so a failure there
				// stops the save before any row is written.
				this.GetTombstonesCollection().Save();
			}
			catch (System.Exception)
			{
				throw;
			}

			// We do some synchronization stuff in here.  We need to make sure that the
			// stat columns are updated, but we aren't changing the current property value
			// when we do an EntityCollection.Sync.  Thats why we do the IsSyncSave checks.
			if (isSyncSave == false)
			{
				// Rows that are modified or dirty get ModifiedOn set to local DateTime.Now, and
				// added rows also get CreatedOn; Sync relies on these stamps to pick the newer
				// side.
				foreach (CablePairs item in this)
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

		public override bool LoadAll()
		{
			// Pending tombstone changes are dropped before the rows reload, so the two stay
			// consistent.
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}
		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}

		public Dictionary<Guid, CablePairs> GetDictionary()
		{
			// Reloads the rows first, so the dictionary reflects the stored state. Dictionary.Add
			// throws on a duplicate PairGUID.
			this.LoadAll();

			Dictionary<Guid, CablePairs> dict = new Dictionary<Guid, CablePairs>();
			
			foreach (CablePairs e in this)
			{
				dict.Add(e.PairGUID.Value, e);
			}
			return dict;
		}

		public CablePairs FindByPrimaryKey(Guid pairGUID)
		{
			// Scans the loaded rows in order; it returns null when none match and throws if more
			// than one row has the key.
			return this.SingleOrDefault(e => e.PairGUID == pairGUID);
		}

		/// <summary>
		/// Lets the collection be passed wherever the proxy stub type is expected, by wrapping it.
		/// </summary>
		public static implicit operator CablePairsCollectionProxyStub(CablePairsCollection coll)
		{
			return new CablePairsCollectionProxyStub(coll);
		}

		#region CablePairsCollectionWCFPacket class

		/// <summary>
		/// Made for supporting the WCF serialization of the CablePairsCollection
		/// class over a WCF services.
		/// </summary>
		[System.Runtime.Serialization.DataContract]
		[System.Runtime.Serialization.KnownType(typeof(AldaVio.GlobalDataAccess.CablePairs))]
		public class CablePairsCollectionWCFPacket : EntitySpaces.Core.esCollectionWCFPacket<CablePairsCollection>
		{
			/// <summary>
			/// Unwraps the collection carried by a WCF packet.
			/// </summary>
			public static implicit operator CablePairsCollection(CablePairsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
			
			/// <summary>
			/// Wraps a collection in a new packet for sending over WCF.
			/// </summary>
			public static implicit operator CablePairsCollectionWCFPacket(CablePairsCollection collection)
			{
				return new CablePairsCollectionWCFPacket { Collection = collection };
			}
		}

		#endregion
	}
}
