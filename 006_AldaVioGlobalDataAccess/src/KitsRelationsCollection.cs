/*
 * Synchronizes two KitsRelations collections, matching rows by KitRelationGUID, detecting
 * deletions through tombstone collections and choosing adds and updates by ModifiedOn timestamps.
 * Sync reloads both sides through GetDictionary and loads both tombstone collections. It then
 * sorts rows into delete, add, replace and conflict lists, and applies only the lists that
 * syncDirection allows. Conflict rows are copied into the caller's conflict collections. Both
 * sides are saved with isSyncSave set, so Save keeps the synced timestamps instead of stamping new
 * ones. LoadAll and RejectChanges also discard pending tombstone changes. The tombstone collection
 * is created lazily and shares this collection's connection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
 

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Entity collection that adds sync, tombstone handling and timestamp stamping to the base
	/// esKitsRelationsCollection; it enumerates as KitsRelations, which is what lets
	/// FindByPrimaryKey use LINQ over it.
	/// </summary>
	[Serializable]
	[XmlType("KitsRelationsCollection")]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	public class KitsRelationsCollection : esKitsRelationsCollection, System.Collections.Generic.IEnumerable<KitsRelations>
	{		
		#region Constructor

		public KitsRelationsCollection()
		{
		}
		

		/// <summary>
		/// Only the connection name is taken from conn; no other setting of the element is copied.
		/// </summary>
		public KitsRelationsCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}

		#endregion
		
		#region Publicly visible events

		/// <summary>
		/// Sync raises this at each stage with a total, a position and a status text; every raise
		/// is null-checked, so having no handler is allowed.
		/// </summary>
		public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress;

		#endregion
		
		#region Tombstone Collection Stuff
		private KitsRelationsTombstonesCollection tombstonesCollection;
		
		/// <summary>
		/// Built on the first call and reused afterwards; it is given this collection's
		/// es.Connection, so tombstones go through the same connection as the rows.
		/// </summary>
		public KitsRelationsTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new KitsRelationsTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}
		#endregion

		#region ES Additions & Overloads

		/// <summary>
		/// While true, Save skips stamping ModifiedOn and CreatedOn; Sync sets it on both
		/// collections just around its own saves and clears it afterwards.
		/// </summary>
		private bool isSyncSave = false;
		public bool IsSyncSave
		{
			get{return isSyncSave;}
			set{isSyncSave = value;}
		}
		/// <summary>
		/// Returns a SyncStats holding counts for the directions applied, the final record count
		/// and the elapsed time; IncomingCollection is changed and saved as well when the direction
		/// includes Export.
		/// </summary>
		public AldaVio.ES.Common.SyncStats Sync(KitsRelationsCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection, AldaVio.ES.Common.ConflictDirective conflictDirective, KitsRelationsCollection conflictHereCollection, KitsRelationsCollection conflictThereCollection)
		{
			#region Setup Stopwatch
			Stopwatch sw = new Stopwatch();
			sw.Start();
			#endregion
			#region Housekeeping
			AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();
			stats.CollectionName = this.es.Destination;
			if (IncomingCollection == null)
			{
				throw (new NullReferenceException("IncomingCollection cannot be null"));
			}
			// With the Delete directive, a missing conflict collection on either side ends the
			// call before anything is loaded or changed, and the returned stats carry only
			// CollectionName.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.Delete)
			{
				return stats;
			}
			if (conflictThereCollection == null && conflictDirective == ConflictDirective.Delete)
			{
				return stats;
			}
			if (SyncProgress != null)
			{
				SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
			}
			#endregion
			#region Setup Intermediate Lists
			List<KitsRelations> ThisDeleteList = new List<KitsRelations>();
			List<KitsRelations> ThatDeleteList = new List<KitsRelations>();
			List<KitsRelations> AddToThisList = new List<KitsRelations>();
			List<KitsRelations> AddToThatList = new List<KitsRelations>();
			List<KitsRelations> ReplaceinThisList = new List<KitsRelations>();
			List<KitsRelations> ReplaceInThatList = new List<KitsRelations>();
			List<KitsRelations> ConflictsToHere = new List<KitsRelations>();
			List<KitsRelations> ConflictsToThere = new List<KitsRelations>();
			#endregion
			#region Do the comparison
			// GetDictionary calls LoadAll first, so both sides are compared as they are stored,
			// and the overridden LoadAll also rejects pending tombstone changes.
			Dictionary<Guid, KitsRelations> ThisCollectionDictionary = this.GetDictionary();
			Dictionary<Guid, KitsRelations> ThatCollectionDictionary = IncomingCollection.GetDictionary();
			KitsRelationsTombstonesCollection ThisCollectionTombstones = this.GetTombstonesCollection();
			KitsRelationsTombstonesCollection ThatCollectionTombstones = IncomingCollection.GetTombstonesCollection();
			// Every tombstone row is read; none are filtered by date.
			ThisCollectionTombstones.LoadAll();
			ThatCollectionTombstones.LoadAll();

			// Now find Deletions using tombstones
			foreach (KitsRelationsTombstones del in ThisCollectionTombstones)
			{
				// A tombstone from either side deletes the matching row on both sides. A row whose
				// ModifiedOn is later than DeletedDate is still deleted but is also listed as a
				// conflict; for example, a deletion at 10:00 and an edit at 10:05 put the row in
				// both ThisDeleteList and ConflictsToHere. If either date is null, the comparison
				// is false and no conflict is recorded. Removing the key keeps the row out of the
				// add and update passes below.
				if (del.DeletedPK != null)
				{
					if (ThisCollectionDictionary.ContainsKey(del.DeletedPK.Value))
					{
						if (ThisCollectionDictionary[del.DeletedPK.Value].ModifiedOn > del.DeletedDate)
						{
							ConflictsToHere.Add(ThisCollectionDictionary[del.DeletedPK.Value]);
						}
						ThisDeleteList.Add(ThisCollectionDictionary[del.DeletedPK.Value]);
						ThisCollectionDictionary.Remove(del.DeletedPK.Value);
					}			
					if (ThatCollectionDictionary.ContainsKey(del.DeletedPK.Value))
					{
						if (ThatCollectionDictionary[del.DeletedPK.Value].ModifiedOn > del.DeletedDate)
						{
							ConflictsToThere.Add(ThatCollectionDictionary[del.DeletedPK.Value]);
						}
						ThatDeleteList.Add(ThatCollectionDictionary[del.DeletedPK.Value]);
						ThatCollectionDictionary.Remove(del.DeletedPK.Value);
					}
				}
			}
			// Same rules for the incoming side's tombstones. Keys already removed by the first
			// loop are gone, so a key tombstoned on both sides is deleted and listed only once.
			foreach (KitsRelationsTombstones del in ThatCollectionTombstones)
			{
				if (del.DeletedPK != null)
				{
                    if (ThisCollectionDictionary.ContainsKey(del.DeletedPK.Value))
                    {
                        if (ThisCollectionDictionary[del.DeletedPK.Value].ModifiedOn > del.DeletedDate)
                        {
                            ConflictsToHere.Add(ThisCollectionDictionary[del.DeletedPK.Value]);
                        }
                        ThisDeleteList.Add(ThisCollectionDictionary[del.DeletedPK.Value]);
                        ThisCollectionDictionary.Remove(del.DeletedPK.Value);
                    }
                    if (ThatCollectionDictionary.ContainsKey(del.DeletedPK.Value))
                    {
                        if (ThatCollectionDictionary[del.DeletedPK.Value].ModifiedOn > del.DeletedDate)
                        {
                            ConflictsToThere.Add(ThatCollectionDictionary[del.DeletedPK.Value]);
                        }
                        ThatDeleteList.Add(ThatCollectionDictionary[del.DeletedPK.Value]);
                        ThatCollectionDictionary.Remove(del.DeletedPK.Value);
                    }
				}
			}
			// OK, that was quick. Now look for Adds & Updates by iterating 
			// over the rest of the collections
			foreach (KeyValuePair<Guid,KitsRelations> kvp in ThisCollectionDictionary)
			{
				// Keys found only here are copied to the other side. A shared key is replaced
				// there only when this side is newer by more than one second: 12:00:03 against
				// 12:00:01.5 gives 1.5 s and a replace, while 12:00:01.8 against 12:00:01 gives
				// 0.8 s and nothing. A null ModifiedOn makes the > test false, so .Value is never
				// reached with a null.
				if (!ThatCollectionDictionary.ContainsKey(kvp.Key))
				{
					AddToThatList.Add(kvp.Value);
				}
				if (ThatCollectionDictionary.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > ThatCollectionDictionary[kvp.Key].ModifiedOn)
					{
						if ((kvp.Value.ModifiedOn.Value - ThatCollectionDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							ReplaceInThatList.Add(ThisCollectionDictionary[kvp.Key]);
						}
					}
				}
			}
			// Mirror of the pass above, filling AddToThisList and ReplaceinThisList from the
			// incoming side.
			foreach (KeyValuePair<Guid,KitsRelations> kvp in ThatCollectionDictionary)
			{
				if (!ThisCollectionDictionary.ContainsKey(kvp.Key))
				{
					AddToThisList.Add(kvp.Value);
				}
				if (ThisCollectionDictionary.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > ThisCollectionDictionary[kvp.Key].ModifiedOn)
					{
						if ((kvp.Value.ModifiedOn.Value - ThisCollectionDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							ReplaceinThisList.Add(ThatCollectionDictionary[kvp.Key]);
						}
					}
				}
			}
			#endregion
			#region Stick some numbers in the Stats object to be passed back to the calling routine
			stats.CollectionName = this.es.Destination;
			// The stats are filled only for the directions actually applied. Import writes into
			// this collection and Export writes into the incoming one.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				stats.RecordsAddedHere = AddToThisList.Count;
				stats.RecordsConflictingHere = ConflictsToHere.Count;
				stats.RecordsDeletedHere = ThisDeleteList.Count;
				stats.RecordsUpdatedHere = ReplaceinThisList.Count;
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				stats.RecordsAddedThere = AddToThatList.Count;
				stats.RecordsConflictingThere = ConflictsToThere.Count;
				stats.RecordsDeletedThere = ThatDeleteList.Count;
				stats.RecordsUpdatedThere = ReplaceInThatList.Count;
			}
			stats.SyncDirection = syncDirection;
			#endregion
			#region Console comparison-results logging
			// These counts are printed for every list whatever the direction, so they can differ
			// from the stats filled above.
			Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + AddToThisList.Count);
			Console.WriteLine("AddToThatList = " + AddToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + ConflictsToHere.Count);
			Console.WriteLine("ConflictsThat = " + ConflictsToThere.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed);
			#endregion
			#region Delete, Insert, Update actions
			int i = 0;
			int j = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				for (int idx = ThisDeleteList.Count - 1; idx >= 0; idx--)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count-1, j, "Deleting Items in This"));
					}
					KitsRelations del = ThisDeleteList[idx];
					// Rows are only marked here; the database delete happens in the Save calls
					// near the end.
					del.MarkAsDeleted();
					j++;
				}
			}
			j = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				for (int idx = ThatDeleteList.Count - 1; idx >= 0; idx--)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count-1, j, "Deleting Items in That"));
					}
					KitsRelations del = ThatDeleteList[idx];
					del.MarkAsDeleted();
					j++;
				}
			}
			i = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				foreach (KitsRelations ins in AddToThisList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, i++, "Adding Items in This"));
					}
					// Every column is copied, including the primary key, so the new row keeps the
					// same KitRelationGUID as its source.
					KitsRelations newRel = this.AddNew();
					foreach (esColumnMetadata col in ins.es.Meta.Columns)
					{
						newRel.SetColumn(col.PropertyName, ins.GetColumn(col.PropertyName));
					}
				}
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				i = 0;
				foreach (KitsRelations ins in AddToThatList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, i++, "Adding Items in That"));
					}
					KitsRelations newRel = IncomingCollection.AddNew();
					foreach (esColumnMetadata col in ins.es.Meta.Columns)
					{
						newRel.SetColumn(col.PropertyName, ins.GetColumn(col.PropertyName));
					}
				}
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				i = 0;
				foreach (KitsRelations upd in ReplaceinThisList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count, i++, "Replacing Items in This"));
					}
					// The row is found because its key was in both dictionaries. Key columns are
					// skipped, and ModifiedOn is copied over, so both sides end with the same
					// timestamp for the row.
					KitsRelations focusRel = this.FindByPrimaryKey((Guid)upd.KitRelationGUID);
					foreach (esColumnMetadata col in upd.es.Meta.Columns)
					{
						if (!col.IsInPrimaryKey)
						{
							focusRel.SetColumn(col.PropertyName, upd.GetColumn(col.PropertyName));
						}
					}
				}
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				i = 0;
				foreach (KitsRelations upd in ReplaceInThatList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, i++, "Replacing Items in That"));
					}
					// Same as the import replace, but the target row is looked up in
					// IncomingCollection.
					KitsRelations focusRel = IncomingCollection.FindByPrimaryKey((Guid)upd.KitRelationGUID);
					foreach (esColumnMetadata col in upd.es.Meta.Columns)
					{
						if (!col.IsInPrimaryKey)
						{
							focusRel.SetColumn(col.PropertyName, upd.GetColumn(col.PropertyName));
						}
					}
				}
			}
			#endregion
			#region Add Conflicts to Conflict Tables
			i = 0;
			// Conflict rows are copied with all columns and saved at once, before the main saves;
			// when the collection is null, conflicts are only counted in stats.
			if (conflictHereCollection != null)
			{
				foreach (KitsRelations upd in ConflictsToHere)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(ConflictsToHere.Count, i++, "Updating Conflicts Tables"));
					}
					KitsRelations newRel = conflictHereCollection.AddNew();
					foreach (esColumnMetadata col in upd.es.Meta.Columns)
					{
						newRel.SetColumn(col.PropertyName, upd.GetColumn(col.PropertyName));
					}
				}
				conflictHereCollection.Save();
			}
			i = 0;
			if (conflictThereCollection != null)
			{
				foreach (KitsRelations upd in ConflictsToThere)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(ConflictsToThere.Count, i++, "Updating Conflicts Tables"));
					}
					KitsRelations newRel = conflictThereCollection.AddNew();
					foreach (esColumnMetadata col in upd.es.Meta.Columns)
					{
						newRel.SetColumn(col.PropertyName, upd.GetColumn(col.PropertyName));
					}
				}
				conflictThereCollection.Save();
			}
			#endregion
			#region Actually save the data 
			// We're ready to do the actual update/insert/delete
			// sets the SyncSave flag to true so we can bypass
			// setting the modified by & modified on fields - already
			// taken care of during the sync process.
			isSyncSave = true;
			// The private field of the other instance is reachable because both are the same
			// class; this stops its Save from restamping timestamps.
			IncomingCollection.isSyncSave = true;
			// Only dirty collections are saved, and each Save first saves that collection's
			// tombstones.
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
			Console.WriteLine("Elapsed Time = " + sw.Elapsed);
			#endregion
			// Callback
			if (SyncProgress != null)
			{
				SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
			}
			// Uses this collection's count unless it is empty, in which case the incoming count is
			// used.
			stats.FinalRecordCount = (this.Count > 0) ? this.Count : IncomingCollection.Count;
			stats.ElapsedTime = sw.Elapsed;
			return stats;
		}

		/// <summary>
		/// Tombstones are saved first, and any failure there is passed on, so the relation rows are
		/// not saved.
		/// </summary>
		public override void Save()
		{
			try
			{
				this.GetTombstonesCollection().Save();
			}
			catch (Exception)
			{
				throw;
			}
			// On ordinary saves, modified or dirty rows get ModifiedOn set to local now and added
			// rows get CreatedOn; Sync compares these same values.
			if (!isSyncSave)
			{
				foreach (KitsRelations kitsRelation in this)
				{
					if (kitsRelation.es.IsModified)
					{
						kitsRelation.ModifiedOn = DateTime.Now;
					}
					if (kitsRelation.es.IsDirty)
					{
						kitsRelation.ModifiedOn = DateTime.Now;
					}
					if (kitsRelation.es.IsAdded)
					{
						kitsRelation.CreatedOn = DateTime.Now;
					}
				}
			}
			base.Save();
		}
		public override bool LoadAll()
		{
			// Pending tombstone changes are discarded before the rows are reloaded.
			GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}
		public override void RejectChanges()
		{
			GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
		/// <summary>
		/// Reloads, then indexes rows by KitRelationGUID; Dictionary.Add throws on a duplicate key,
		/// and .Value throws if a row's key is null.
		/// </summary>
		public Dictionary<Guid,KitsRelations> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid,KitsRelations> dic = new Dictionary<Guid,KitsRelations>();
			foreach (KitsRelations rel in this)
			{
				dic.Add(rel.KitRelationGUID.Value, rel);
			}
			return dic;
		}

		public KitsRelations FindByPrimaryKey(Guid kitRelationGUID)
		{
			// A linear scan over loaded rows; SingleOrDefault returns null when nothing matches
			// and throws if more than one row matches.
			return this.SingleOrDefault(e => e.KitRelationGUID == kitRelationGUID);
		}
		#endregion
		#region WCF Additions
		/// <summary>
		/// Lets a collection be passed where a proxy stub is expected by wrapping it in a new stub.
		/// </summary>
		public static implicit operator KitsRelationsCollectionProxyStub(KitsRelationsCollection coll)
		{
			return new KitsRelationsCollectionProxyStub(coll);
		}
		[System.Runtime.Serialization.DataContract]
		[System.Runtime.Serialization.KnownType(typeof(KitsRelations))]
		public class KitsRelationsCollectionWCFPacket : esCollectionWCFPacket<KitsRelationsCollection>
		{
			/// <summary>
			/// The packet carries the collection for WCF; converting back returns the same
			/// Collection instance that was wrapped.
			/// </summary>
			public static implicit operator KitsRelationsCollection(KitsRelationsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
			public static implicit operator KitsRelationsCollectionWCFPacket(KitsRelationsCollection collection)
			{
				return new KitsRelationsCollectionWCFPacket {Collection = collection};
			}
		}
		#endregion

	}
}
