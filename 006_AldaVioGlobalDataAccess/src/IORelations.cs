/*
 * Keeps IORelations rows in a collection that can be reconciled with a second collection of the
 * same rows, using tombstone rows to carry deletions across. Sync loads both sides and their
 * tombstones and removes deleted keys from both key maps. It then classifies the remaining keys as
 * added or newer by ModifiedOn, applies the chosen direction through AddNew, SetColumn and
 * MarkAsDeleted, and saves each side. During that save the isSyncSave flag is set on both
 * collections, which stops Save from restamping ModifiedOn and CreatedOn. The query classes map
 * property names to typed query items and convert queries to and from XML text.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[System.Xml.Serialization.XmlType("IORelationsCollection")]
	[CollectionDataContract]
	public class IORelationsCollection : esIORelationsCollection, IEnumerable<IORelations>
	{
			/// <summary>
			/// Created lazily by GetTombstonesCollection and then reused, so pending tombstones
			/// stay held until Save writes them or LoadAll or RejectChanges discards them.
			/// </summary>
			IORelationsTombstonesCollection tombstonesCollection;
			/// <summary>
			/// Backing delegate for SyncProgress; Sync checks it for null before each progress
			/// report.
			/// </summary>
			AldaVio.ES.Common.DALSyncProgressHandler syncProgressHandler;
			/// <summary>
			/// Set only around the saves at the end of Sync; while true, Save leaves the timestamp
			/// columns untouched.
			/// </summary>
			bool isSyncSave;

			public IORelationsCollection() : base() { }

			/// <summary>
			/// Copies only the connection name from the element onto this collection's connection.
			/// </summary>
			public IORelationsCollection(EntitySpaces.Interfaces.esConnectionElement conn)
			{
				this.es.Connection.Name = conn.Name;
			}

			public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress
			{
				// Lock-free subscribe: builds the combined delegate from the value last read and
				// swaps it in only if the field still holds that value. If another thread changed
				// the field in between, it retries, so no concurrent subscription is lost.
				add
				{
					AldaVio.ES.Common.DALSyncProgressHandler currentEventHandler = syncProgressHandler;
					AldaVio.ES.Common.DALSyncProgressHandler assumedEventHandler;
					do
					{
						assumedEventHandler = currentEventHandler;
						currentEventHandler = System.Threading.Interlocked.CompareExchange<AldaVio.ES.Common.DALSyncProgressHandler>(
							   ref syncProgressHandler,
							   ((AldaVio.ES.Common.DALSyncProgressHandler)System.Delegate.Combine(assumedEventHandler, value)),
							   assumedEventHandler);
					} while (currentEventHandler != assumedEventHandler);
				}
				// Same compare-and-swap retry as add, using Delegate.Remove; removing a handler
				// that was never added leaves the list as it was.
				remove
				{
					AldaVio.ES.Common.DALSyncProgressHandler currentEventHandler = syncProgressHandler;
					AldaVio.ES.Common.DALSyncProgressHandler assumedEventHandler;
					do
					{
						assumedEventHandler = currentEventHandler;
						currentEventHandler = System.Threading.Interlocked.CompareExchange<AldaVio.ES.Common.DALSyncProgressHandler>(
						   ref syncProgressHandler,
						   ((AldaVio.ES.Common.DALSyncProgressHandler)System.Delegate.Remove(assumedEventHandler, value)),
						   assumedEventHandler);

					} while (currentEventHandler != assumedEventHandler);
				}
			}

			/// <summary>
			/// The tombstone collection shares this collection's connection object, so tombstones
			/// are read and written through the same connection as the records; repeated calls
			/// return the same instance.
			/// </summary>
			public IORelationsTombstonesCollection GetTombstonesCollection()
			{
				if (tombstonesCollection == null)
				{
					tombstonesCollection = new IORelationsTombstonesCollection();
					((esEntityCollectionBase)tombstonesCollection).es.Connection = ((esEntityCollectionBase)this).es.Connection;
				}
				return tombstonesCollection;
			}

			public bool IsSyncSave
			{
				get { return isSyncSave; }
				set { isSyncSave = value; }
			}


		/// <summary>
		/// Reconciles this collection with IncomingCollection. Both sides are reloaded in full, so
		/// unsaved changes in them are replaced by stored rows. A conflict is a record modified
		/// after a tombstone deleted it. Such a record is still deleted, and a copy goes to the
		/// matching conflict collection when one is given.
		/// </summary>
		public AldaVio.ES.Common.SyncStats Sync(IORelationsCollection IncomingCollection, 
			AldaVio.ES.Common.SyncDirection syncDirection, 
			AldaVio.ES.Common.ConflictDirective conflictDirective,
				IORelationsCollection conflictHereCollection, IORelationsCollection conflictThereCollection)
		{
			System.Diagnostics.Stopwatch activity = new System.Diagnostics.Stopwatch();
			activity.Start();

			AldaVio.ES.Common.SyncStats syncStats = new AldaVio.ES.Common.SyncStats();
			syncStats.CollectionName = ((EntitySpaces.Core.esEntityCollectionBase)this).es.Destination;

			if (IncomingCollection == null)
			{
				throw new NullReferenceException("IncomingCollection cannot be null");
			}
			// With the Move directive both conflict collections are needed; if either is null the
			// method returns stats holding only the collection name, and nothing is loaded or
			// changed.
			if (conflictHereCollection == null)
			{
				if (conflictDirective == AldaVio.ES.Common.ConflictDirective.Move)
				{
					return syncStats;
				}
			}
			if (conflictThereCollection == null)
			{
				if (conflictDirective == AldaVio.ES.Common.ConflictDirective.Move)
				{
					return syncStats;
				}
			}

			if (this.syncProgressHandler != null)
			{
				this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
			}

			// Added to THIS, Added to THAT, Removed from THIS, Removed from THAT, newer in THIS , newer in THAT, Conflicts This, Conflicts That
			List<IORelations> removedFromThis = new List<IORelations>();
			List<IORelations> removedFromThat = new List<IORelations>();
			List<IORelations> addedToThis = new List<IORelations>();
			List<IORelations> addedToThat = new List<IORelations>();
			List<IORelations> newerInThis = new List<IORelations>();
			List<IORelations> newerInThat = new List<IORelations>();
			List<IORelations> conflictsThis = new List<IORelations>();
			List<IORelations> conflictsThat = new List<IORelations>();


			// Both maps are keyed by IorelationsGUID; GetDictionary reloads each collection before
			// building its map.
			Dictionary<Guid, IORelations> thisDict = this.GetDictionary();
			Dictionary<Guid, IORelations> thatDict = IncomingCollection.GetDictionary();

			IORelationsTombstonesCollection thisTombstones = this.GetTombstonesCollection();
			IORelationsTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();

			// Each LoadAll replaces any tombstones held in memory with the stored rows.
			thisTombstones.LoadAll();
			thatTombstones.LoadAll();

			// A tombstone from either side deletes its key on both sides, so these loops run
			// before the comparison. Example: key K was deleted here and still exists in the
			// incoming collection. This loop removes K from thatDict and queues it in
			// removedFromThat, so the comparison below never sees K as added to that side.
			foreach (IORelationsTombstones tomb in thisTombstones)
			{
				if (tomb.DeletedPK != null)
				{
					if (thisDict.ContainsKey(tomb.DeletedPK.Value))
					{
						// A null ModifiedOn or DeletedDate makes this lifted comparison false, so
						// such a record is deleted without being counted as a conflict.
						if (thisDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThis.Add(thisDict[tomb.DeletedPK.Value]);
						}
						removedFromThis.Add(thisDict[tomb.DeletedPK.Value]);
						thisDict.Remove(tomb.DeletedPK.Value);
					}
					if (thatDict.ContainsKey(tomb.DeletedPK.Value))
					{
						if (thatDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThat.Add(thatDict[tomb.DeletedPK.Value]);
						}
						removedFromThat.Add(thatDict[tomb.DeletedPK.Value]);
						thatDict.Remove(tomb.DeletedPK.Value);
					}
				}
			}
			// Same handling for the incoming side's tombstones; a key already removed by the loop
			// above is no longer in either map and is skipped here.
			foreach (IORelationsTombstones tomb in thatTombstones)
			{
				if (tomb.DeletedPK != null)
				{


					if (thisDict.ContainsKey(tomb.DeletedPK.Value))
					{
						if (thisDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThis.Add(thisDict[tomb.DeletedPK.Value]);
						}
						removedFromThis.Add(thisDict[tomb.DeletedPK.Value]);
						thisDict.Remove(tomb.DeletedPK.Value);
					}
					if (thatDict.ContainsKey(tomb.DeletedPK.Value))
					{
						if (thatDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThat.Add(thatDict[tomb.DeletedPK.Value]);
						}
						removedFromThat.Add(thatDict[tomb.DeletedPK.Value]);
						thatDict.Remove(tomb.DeletedPK.Value);
					}
				}
			}


			// Keys present only here are to be copied to the incoming side. Where a key is on both
			// sides and this copy is newer, the record goes to newerInThat, the list later applied
			// to IncomingCollection.
			foreach (KeyValuePair<Guid, IORelations> kvp in thisDict)
			{
				if (!thatDict.ContainsKey(kvp.Key))
				{
					addedToThat.Add(kvp.Value);

				}
				if (thatDict.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thatDict[kvp.Key].ModifiedOn)
					{
						// Differences of one second or less are ignored. Example: ModifiedOn at
						// 12.5 s here and 11.8 s there differ by 0.7 s, so the pair is left alone;
						// 13.0 s against 11.8 s differs by 1.2 s and is queued.
						if ((kvp.Value.ModifiedOn.Value - thatDict[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							newerInThat.Add(thisDict[kvp.Key]);
						}
					}
				}
			}
			// Mirror of the loop above: keys only in the incoming map go to addedToThis, and
			// incoming copies newer by more than a second go to newerInThis, to be applied here.
			foreach (KeyValuePair<Guid, IORelations> kvp in thatDict)
			{
				if (!thisDict.ContainsKey(kvp.Key))
				{
					addedToThis.Add(kvp.Value);
				}
				if (thisDict.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thisDict[kvp.Key].ModifiedOn)
					{
						if ((kvp.Value.ModifiedOn.Value - thisDict[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							newerInThis.Add(thatDict[kvp.Key]);
						}
					}
				}
			}



			//================================= DO THE COMMIT ===================================//

			syncStats.CollectionName = ((EntitySpaces.Core.esEntityCollectionBase)this).es.Destination;
			// The counts are recorded only for the directions that are applied. In Bidirectional
			// mode both sets are filled.
			if (syncDirection == AldaVio.ES.Common.SyncDirection.Import || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
			{
				syncStats.RecordsAddedHere = addedToThis.Count;
				syncStats.RecordsConflictingHere = conflictsThis.Count;
				syncStats.RecordsDeletedHere = removedFromThis.Count;
				syncStats.RecordsUpdatedHere = newerInThis.Count;
			}
			if (syncDirection == AldaVio.ES.Common.SyncDirection.Export || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
			{
				syncStats.RecordsAddedThere = addedToThat.Count;
				syncStats.RecordsConflictingThere = conflictsThat.Count;
				syncStats.RecordsDeletedThere = removedFromThat.Count;
				syncStats.RecordsUpdatedThere = newerInThat.Count;
			}
			syncStats.SyncDirection = syncDirection;

			Console.WriteLine("ThisDeleteList = " + removedFromThis.Count);
			Console.WriteLine("ThatDeleteList = " + removedFromThat.Count);
			Console.WriteLine("AddToThisList = " + addedToThis.Count);
			Console.WriteLine("AddToThatList = " + addedToThat.Count);
			Console.WriteLine("ReplaceinThisList = " + newerInThis.Count);
			Console.WriteLine("ReplaceInThatList = " + newerInThat.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + activity.Elapsed);

			{
				// i and j only count steps for the progress handler.
				int i = 0;
				int j = 0;
				// Deletions are only marked here; the rows leave the store when the collections
				// are saved at the end.
				if (syncDirection == AldaVio.ES.Common.SyncDirection.Import || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
				{
					// DELETE THIS
					for (int x = removedFromThis.Count - 1; x >= 0; x--)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(removedFromThis.Count - 1, j, "Deleting Items in This"));
						}
						IORelations record = removedFromThis[x];
						record.MarkAsDeleted();
						j++;
					}
				}
				j = 0;
				if (syncDirection == AldaVio.ES.Common.SyncDirection.Export || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
				{
					// DELETE THAT
					for (int x = removedFromThat.Count - 1; x >= 0; x--)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(removedFromThat.Count - 1, j, "Deleting Items in That"));
						}
						IORelations record = removedFromThat[x];
						record.MarkAsDeleted();
						j++;
					}

				}
				i = 0;
				// Added records are copied column by column through the metadata, primary key
				// included, so each new row keeps the IorelationsGUID of its source.
				if (syncDirection == AldaVio.ES.Common.SyncDirection.Import || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
				{
					// ADD THIS
					foreach (IORelations orecord in addedToThis)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(addedToThis.Count, i++, "Adding Items in This"));
						}
						IORelations record = (IORelations)this.AddNew();
						foreach (esColumnMetadata colmeta in orecord.es.Meta.Columns)
						{
							record.SetColumn(colmeta.PropertyName, orecord.GetColumn(colmeta.PropertyName));
						}
					}
				}
				if (syncDirection == AldaVio.ES.Common.SyncDirection.Export || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
				{
					i = 0;
					// ADD THAT
					foreach (IORelations orecord in addedToThat)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(addedToThat.Count, i++, "Adding Items in That"));
						}
						IORelations record = (IORelations)IncomingCollection.AddNew();
						foreach (esColumnMetadata colmeta in orecord.es.Meta.Columns)
						{
							record.SetColumn(colmeta.PropertyName, orecord.GetColumn(colmeta.PropertyName));
						}
					}
				}

				// Replacement copies every non-key column onto the existing row found by key; that
				// row exists because its key came from this collection's own map.
				if (syncDirection == AldaVio.ES.Common.SyncDirection.Import || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
				{
					i = 0;
					foreach (IORelations orecord in newerInThis)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(newerInThis.Count, i++, "Replacing Items in This"));
						}
						IORelations record = this.FindByPrimaryKey(orecord.IorelationsGUID.Value);
						foreach (esColumnMetadata colmeta in orecord.es.Meta.Columns)
						{
							if (!colmeta.IsInPrimaryKey)
							{
								record.SetColumn(colmeta.PropertyName, orecord.GetColumn(colmeta.PropertyName));
							}
						}
					}
				}
				if (syncDirection == AldaVio.ES.Common.SyncDirection.Export || syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional)
				{
					i = 0;
					foreach (IORelations orecord in newerInThat)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(newerInThat.Count, i++, "Replacing Items in That"));
						}
						IORelations record = IncomingCollection.FindByPrimaryKey(orecord.IorelationsGUID.Value);
						foreach (esColumnMetadata colmeta in orecord.es.Meta.Columns)
						{
							if (!colmeta.IsInPrimaryKey)
							{
								record.SetColumn(colmeta.PropertyName, orecord.GetColumn(colmeta.PropertyName));
							}
						}
					}

				}

				i = 0;
				// Conflict copies are written whatever the sync direction, and each conflict
				// collection is saved at once, before either main collection.
				if (conflictHereCollection != null)
				{
					foreach (IORelations orecord in conflictsThis)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(conflictsThis.Count, i++, "Updating Conflicts Tables"));
						}
						IORelations record = (IORelations)conflictHereCollection.AddNew();
						foreach (esColumnMetadata colmeta in orecord.es.Meta.Columns)
						{
							record.SetColumn(colmeta.PropertyName, orecord.GetColumn(colmeta.PropertyName));
						}
					}
					conflictHereCollection.Save();
				}
				i = 0;
				if (conflictThereCollection != null)
				{
					foreach (IORelations orecord in conflictsThat)
					{
						if (this.syncProgressHandler != null)
						{
							this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(conflictsThat.Count, i++, "Updating Conflicts Tables"));
						}
						IORelations record = (IORelations)conflictThereCollection.AddNew();
						foreach (esColumnMetadata colmeta in orecord.es.Meta.Columns)
						{
							record.SetColumn(colmeta.PropertyName, orecord.GetColumn(colmeta.PropertyName));
						}
					}
					conflictThereCollection.Save();
				}
			}
			// The flag is set on both collections so neither Save restamps ModifiedOn, and copied
			// records keep the times they were compared with.
			isSyncSave = true;
			IncomingCollection.isSyncSave = true;
			// Save runs only on a side with pending changes, and it also writes that side's
			// pending tombstones.
			if (this.IsDirty) this.Save();
			if (IncomingCollection.IsDirty) IncomingCollection.Save();
			isSyncSave = false;
			IncomingCollection.isSyncSave = false;

			activity.Stop();
			Console.WriteLine("Elapsed Time = " + activity.Elapsed);

			if (this.syncProgressHandler != null)
			{
				this.syncProgressHandler(this, new AldaVio.ES.Common.DALProgressEventArgs(10, 0, "Done"));
			}

			// Reports this collection's count unless it is empty. Example: an Export from an empty
			// collection here leaves Count at 0, so the incoming collection's count is reported.
			syncStats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
			syncStats.ElapsedTime = activity.Elapsed;

			return syncStats;
		}


		/// <summary>
		/// Pending tombstones are saved before the records. Any exception from that save is
		/// passed on, and the record save does not run.
		/// </summary>
		public override void Save()
		{
			try
			{
				IORelationsTombstonesCollection tombs = this.GetTombstonesCollection();
				tombs.Save();
			}
			catch (Exception) { throw; }
			// Outside Sync, modified or dirty rows get ModifiedOn set to now and added rows get
			// CreatedOn set to now before the base save; these are the timestamps Sync compares.
			if (!isSyncSave)
			{
				foreach (IORelations iorelations in this)
				{
					if (iorelations.es.IsModified)
					{
						iorelations.ModifiedOn = DateTime.Now;
					}
					if (iorelations.es.IsDirty)
					{
						iorelations.ModifiedOn = DateTime.Now;
					}
					if (iorelations.es.IsAdded)
					{
						iorelations.CreatedOn = DateTime.Now;
					}
				}
			}
			base.Save();
		}

		/// <summary>
		/// Unsaved tombstones are discarded before the rows are reloaded, so a later Save does not
		/// write them.
		/// </summary>
		public override bool LoadAll()
		{
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}


		/// <summary>
		/// Pending tombstones are rolled back together with the record changes.
		/// </summary>
		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
		/// <summary>
		/// Reloads all rows, then maps each one by IorelationsGUID. A null key throws
		/// InvalidOperationException from .Value, and a repeated key throws ArgumentException from
		/// Dictionary.Add.
		/// </summary>
		public Dictionary<Guid, IORelations> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, IORelations> dict = new Dictionary<Guid, IORelations>();
			foreach (IORelations record in this)
			{
				dict.Add(record.IorelationsGUID.Value, record);
			}
			return dict;
		}



		/// <summary>
		/// Linear search over the loaded rows; SingleOrDefault returns null when no row matches and
		/// throws when more than one does.
		/// </summary>
		public IORelations FindByPrimaryKey(System.Guid iorelationsGUID)
		{
			return this.SingleOrDefault(e => e.IorelationsGUID == iorelationsGUID);
		}

		/// <summary>
		/// Lets a collection be passed where the proxy stub type is expected by wrapping it in a
		/// new stub.
		/// </summary>
		public static implicit operator IORelationsCollectionProxyStub(IORelationsCollection coll)
		{
			IORelationsCollectionProxyStub stub =
				new IORelationsCollectionProxyStub(coll);
			return stub;
		}
		#region WCF Proxy Packet

		/// <summary>
		/// Wraps the collection for transfer as a data contract; the two implicit conversions wrap
		/// and unwrap it, so either form can be passed where the other is expected.
		/// </summary>
		[DataContract]
		[KnownType(typeof(IORelations))]
		public class IORelationsCollectionWCFPacket : esCollectionWCFPacket<IORelationsCollection>
		{
			public static implicit operator IORelationsCollection(IORelationsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator IORelationsCollectionWCFPacket(IORelationsCollection collection)
			{
				return new IORelationsCollectionWCFPacket { Collection = collection };
			}
		}

		#endregion
	}


	[Serializable]
	abstract public class esIORelationsQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get { return IORelationsMetadata.Meta(); }
		}

		/// <summary>
		/// Resolves a property name to a new query item; any name not listed returns null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "IorelationsGUID": return this.IorelationsGUID;
				case "FkInputs": return this.FkInputs;
				case "FkOuputs": return this.FkOuputs;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
			}
			return null;
		}

			public esQueryItem IorelationsGUID
			{
				get { return new esQueryItem(this, "IorelationsGUID", esSystemType.Guid); }
			}
			public esQueryItem FkInputs
			{
				get { return new esQueryItem(this, "FkInputs", esSystemType.Guid); }
			}
			public esQueryItem FkOuputs
			{
				get { return new esQueryItem(this, "FkOuputs", esSystemType.Guid); }
			}
			public esQueryItem ModifiedBy
			{
				get { return new esQueryItem(this, "ModifiedBy", esSystemType.String); }
			}
			public esQueryItem ModifiedOn
			{
				get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
			}
			public esQueryItem CreatedOn
			{
				get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
			}
	}



	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class IORelationsQuery : esIORelationsQuery
	{
		public IORelationsQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias this query uses when it is joined with other queries.
		/// </summary>
		public IORelationsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}


		protected override string GetQueryName()
		{
			return "IORelationsQuery";
		}

		/// <summary>
		/// Casting a query to string serializes it to XML, and the cast below rebuilds a query from
		/// that XML through the same helper.
		/// </summary>
		public static explicit operator string(IORelationsQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		public static explicit operator IORelationsQuery(string query)
		{
			return (IORelationsQuery) esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(IORelationsQuery));
		}

	}
}
