/*
 * Synchronizes a collection of Outputs records with another collection, usually on a different
 * connection, and records deletions as tombstones so they can be replayed on the other side. Sync
 * reloads both collections and their tombstones, removes tombstoned rows, pairs the remaining rows
 * by OutputGUID and sorts them into delete, add, replace and conflict lists. It then applies those
 * lists according to the SyncDirection and saves both sides with isSyncSave set. The Save override
 * skips its ModifiedOn and CreatedOn stamping while isSyncSave is set, so copied rows keep the
 * timestamps that were compared. LoadAll and RejectChanges also reset the shared tombstone
 * collection, and nested WCF packet conversions wrap the collection for transport.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Data.Common;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Runtime.Serialization;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType("OutputsCollection")]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	public class OutputsCollection : esOutputsCollection, IEnumerable<Outputs>
	{
        /// <summary>
        /// Created lazily by GetTombstonesCollection and reused afterwards, so Save, LoadAll,
        /// RejectChanges and Sync all work on the same tombstone instance.
        /// </summary>
        private OutputsTombstonesCollection tombstonesCollection;
        /// <summary>
        /// Raised throughout Sync with a total, a current position and a phase message; each raise
        /// checks for subscribers first.
        /// </summary>
        public event DALSyncProgressHandler SyncProgress;

		public OutputsCollection()
		{
		}

		public OutputsCollection(esConnectionElement conn)
		{
			// Only the connection name is copied from the element; the rest of the connection
			// setup stays with the base collection.
			this.es.Connection.Name = conn.Name;
		}

		/// <summary>
		/// Get the tombstone collection for this main esDynamic collection.
		/// The tombstone collection keeps track of deleted items so that we may replicate
		/// this deletion in a synchonization scenario.  
		/// </summary>
		/// <returns></returns>
		public OutputsTombstonesCollection GetTombstonesCollection()
		{
			if (this.tombstonesCollection == null)
			{
				this.tombstonesCollection = new OutputsTombstonesCollection();
				// Assigns this collection's connection object itself, so the tombstones are read
				// and saved through the same connection as the main rows.
				this.tombstonesCollection.es.Connection = this.es.Connection;
			}

			return tombstonesCollection;
		}

		/// <summary>
		/// When true, the Save override leaves ModifiedOn and CreatedOn untouched. Sync sets it on
		/// both collections just before its final saves and clears it afterwards.
		/// </summary>
		private bool isSyncSave;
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
		/// Returns counts for the side or sides allowed to change by syncDirection, plus orphan
		/// counts, the final record count and the elapsed time.
		/// </summary>
		public SyncStats Sync(OutputsCollection IncomingCollection,
							SyncDirection syncDirection,
							ConflictDirective conflictDirective,
							OutputsCollection conflictHereCollection,
							OutputsCollection conflictThereCollection)
		{
			
			Stopwatch timer = new Stopwatch();
			timer.Start();
			SyncStats retVal = new SyncStats();

			retVal.CollectionName = this.es.Destination; // use esDynamicCollection name as collection name.

			// A null incoming collection is rejected before any database work starts.
			if (IncomingCollection == null)
				throw new NullReferenceException("IncomingCollection cannot be null");

			// With ConflictDirective.Collection, a missing conflict collection on either side ends
			// the sync at once. The returned stats carry only the collection name.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.Collection)
				return retVal;

			if (conflictThereCollection == null && conflictDirective == ConflictDirective.Collection)
				return retVal;

			if (SyncProgress != null)
				SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));

			List<Outputs> thisDeleteList = new List<Outputs>();
			List<Outputs> thatDeleteList = new List<Outputs>();
			List<Outputs> addToThisList = new List<Outputs>();
			List<Outputs> addToThatList = new List<Outputs>();
			List<Outputs> replacethisList = new List<Outputs>();
			List<Outputs> replacethatList = new List<Outputs>();
			List<Outputs> conflictsThisList = new List<Outputs>();
			List<Outputs> conflictsThatList = new List<Outputs>();
			List<Guid> orphanCheckListThis = new List<Guid>();
			List<Guid> orphanCheckListThat = new List<Guid>();

			
			
			// Shared progress counter, reset before each phase below.
			int x = 0;		// Used for Progress			
			#region Populate OrphanChecklistThis

			// Collects every EquipmentGUID on this connection so that rows added here can be
			// checked for a parent Equipment record. The next block does the same on the incoming
			// connection.
			AldaVio.GlobalDataAccess.EquipmentCollection thisEquipment = new AldaVio.GlobalDataAccess.EquipmentCollection();
			thisEquipment.es.Connection.Name = this.es.Connection.Name;
			thisEquipment.LoadAll();
			
			foreach (Equipment entity in thisEquipment)
				if (entity.EquipmentGUID != null)
					orphanCheckListThis.Add((Guid)entity.EquipmentGUID);

			#endregion
			#region Populate OrphanChecklistThat

			AldaVio.GlobalDataAccess.EquipmentCollection thatEquipment = new AldaVio.GlobalDataAccess.EquipmentCollection();
			thatEquipment.es.Connection.Name = IncomingCollection.es.Connection.Name;
			thatEquipment.LoadAll();
			
			foreach (Equipment entity in thatEquipment)
				if (entity.EquipmentGUID != null)
					orphanCheckListThat.Add((Guid)entity.EquipmentGUID);

			#endregion

																									
				#region Make Dictionaries
				// GetDictionary calls LoadAll, so both collections are reloaded from their
				// connections before they are compared.
				Dictionary<Guid, Outputs> thisDict = this.GetDictionary();
				Dictionary<Guid, Outputs> thatDict = IncomingCollection.GetDictionary();
				#endregion
				#region Get tombstone lists
				OutputsTombstonesCollection thisTombstones = this.GetTombstonesCollection();
				OutputsTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();

				thisTombstones.LoadAll();
				thatTombstones.LoadAll();
				#endregion				
				#region Find Deleted Records in this and that

				// A tombstone from either side removes the matching row from both dictionaries, so
				// that row cannot later count as added or updated. If the row was modified after
				// the deletion date it is still deleted, but it is also listed as a conflict.
				// Example: ModifiedOn 10:05 against DeletedDate 10:00 gives a conflict plus a
				// delete.
				foreach (OutputsTombstones tombstone in thisTombstones)
				{
					if (tombstone.DeletedPK != null)
					{
						#region Item has been deleted from this
						
						if (thisDict.ContainsKey((Guid)tombstone.DeletedPK))
						{
							// check for conflict
							if (thisDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
							{
								conflictsThisList.Add(thisDict[(Guid)tombstone.DeletedPK]);
							}
							
							thisDeleteList.Add(thisDict[(Guid)tombstone.DeletedPK]);
							thisDict.Remove((Guid)tombstone.DeletedPK);
						}
						#endregion
						#region Item has been deleted from that
						
						if (thatDict.ContainsKey((Guid)tombstone.DeletedPK))
						{
							// check for conflict
							if (thatDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
							{
								conflictsThatList.Add(thatDict[(Guid)tombstone.DeletedPK]);
							}
							thatDeleteList.Add(thatDict[(Guid)tombstone.DeletedPK]);
							thatDict.Remove((Guid)tombstone.DeletedPK);
						}
						#endregion
					}
				}
				// Same handling for the incoming side's tombstones. A key tombstoned on both sides
				// is found only by the first loop, because that loop already removed it from the
				// dictionaries.
				foreach (OutputsTombstones tombstone in thatTombstones)
				{
					if (tombstone.DeletedPK != null)
					{
						#region Item has been deleted from this
						
						if (thisDict.ContainsKey((Guid)tombstone.DeletedPK))
						{
							// check for conflict
							if (thisDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
							{
								conflictsThisList.Add(thisDict[(Guid)tombstone.DeletedPK]);
							}

							thisDeleteList.Add(thisDict[(Guid)tombstone.DeletedPK]);
							thisDict.Remove((Guid)tombstone.DeletedPK);
						}
						#endregion
						#region Item has been deleted from that
						
						if (thatDict.ContainsKey((Guid)tombstone.DeletedPK))
						{
							// check for conflict
							if (thatDict[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
							{
								conflictsThatList.Add(thatDict[(Guid)tombstone.DeletedPK]);
							}
							thatDeleteList.Add(thatDict[(Guid)tombstone.DeletedPK]);
							thatDict.Remove((Guid)tombstone.DeletedPK);
						}
						#endregion
					}
				}

				#endregion
				#region Find Added Records
				// Only rows left after tombstone removal are compared here. A key missing on the
				// other side is queued for adding there; a key on both sides is queued for
				// replacing there only if this copy is newer.
				foreach (KeyValuePair<Guid, Outputs> pair in thisDict)
				{
					
					if (!thatDict.ContainsKey(pair.Key))
					{
						addToThatList.Add(pair.Value);
					}

					if (thatDict.ContainsKey(pair.Key))
					{
						// Updated - does thisDict have a newer version than thatDict?
						if (pair.Value.ModifiedOn > thatDict[pair.Key].ModifiedOn)
						{
							//If there is a difference of a gnat's eyelash, don't replace!
							if (((System.DateTime)pair.Value.ModifiedOn - (System.DateTime)thatDict[pair.Key].ModifiedOn).TotalSeconds > 1)
								replacethatList.Add(thisDict[pair.Key]);
						}
					}
				}
				#endregion
				#region Find Added Records in That
				foreach (KeyValuePair<Guid, Outputs> pair in thatDict)
				{
					if (!thisDict.ContainsKey(pair.Key))
					{
						addToThisList.Add(pair.Value);
					}

					if (thisDict.ContainsKey(pair.Key))
					{
						// Updated - does thatDict have a newer version than thisDict?
						if (pair.Value.ModifiedOn > thisDict[pair.Key].ModifiedOn)
						{
							//If there is a difference of a gnat's eyelash, don't replace!
							if (((DateTime)pair.Value.ModifiedOn - (DateTime)thisDict[pair.Key].ModifiedOn).TotalSeconds > 1)
								replacethisList.Add(thatDict[pair.Key]);
						}
					}
				}
			#endregion				
				#region Calculate Overhead
				// Import and Bidirectional change this collection, and Export and Bidirectional
				// change the incoming one. Stats for a side that is not changed stay at their
				// defaults.
				retVal.CollectionName = this.es.Destination;

				// Import and Bidirectional change this collection; Export and Bidirectional change the
				// incoming one. The "Here" counters are filled only when this side is going to
				// change.
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
				{
					retVal.RecordsAddedHere = addToThisList.Count;
					retVal.RecordsConflictingHere = conflictsThisList.Count;
					retVal.RecordsDeletedHere = thisDeleteList.Count;
					retVal.RecordsUpdatedHere = replacethisList.Count;
				}

				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
				{
					retVal.RecordsAddedThere = addToThatList.Count;
					retVal.RecordsConflictingThere = conflictsThatList.Count;
					retVal.RecordsDeletedThere = thatDeleteList.Count;
					retVal.RecordsUpdatedThere  = replacethatList.Count;
				}

				retVal.SyncDirection = syncDirection;

				#endregion
				#region Write to Console
				Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
				Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
				Console.WriteLine("AddToThisList = " + addToThisList.Count);
				Console.WriteLine("AddToThatList = " + addToThatList.Count);
				Console.WriteLine("ReplaceinThisList = " + replacethisList.Count);
				Console.WriteLine("ReplaceInThatList = " + replacethatList.Count);
				Console.WriteLine("ConflictsThis = " + conflictsThisList.Count);
				Console.WriteLine("ConflictsThat = " + conflictsThatList.Count);
				#endregion

				#region Calculate Time to get through Sync process

				Console.WriteLine("Elapsed Time to scan for changes = " + timer.Elapsed.ToString());
				#endregion
				#region Do it
				///////////////////////////////////////////////////////////////////////////////////////////////////////
				///        THIS ORDER HAS BEEN SYNCHRONIZED IN ALL COLLECTIONS DO NOT CHANGE IT                      ///
				///////////////////////////////////////////////////////////////////////////////////////////////////////
				x = 0;
				#region Delete
				
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
				{
					// Rows are only marked here; the delete reaches the database at the final Save
					// further down.
					for (int i = (thisDeleteList.Count - 1); i >= 0; i--)
					{
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(thisDeleteList.Count - 1, x, "Deleting Items in This"));

						Outputs source = thisDeleteList[i];
						source.MarkAsDeleted();
						x++;
					}
				}

				x = 0;

				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
				{
					for (int i = (thatDeleteList.Count - 1); i >= 0; i--)
					{
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(thatDeleteList.Count - 1, x, "Deleting Items in That"));

						Outputs target = thatDeleteList[i];
						target.MarkAsDeleted();
						x++;
					}
				}
				#endregion
				#region Add
				x = 0;

				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
				{
					foreach (Outputs source in addToThisList)
					{
						
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, x++, "Adding Items in This"));

						// The new row is filled column by column from the other side's row, and
						// only columns that exist in this row's metadata are copied.
						Outputs newTarget = this.AddNew();

						foreach (EntitySpaces.Interfaces.esColumnMetadata colMeta in source.es.Meta.Columns)
						{
							// The foreign key is copied only if that Equipment GUID exists on this
							// connection. Otherwise, or if the key is null, the row is still added
							// without it and counted as orphaned here.
							if (colMeta.PropertyName.ToLower() == "fkequipment")
							{
								if (source.FkEquipment != null)
								{
									if (source.FkEquipment != null)
									{
										if (orphanCheckListThis.Contains((Guid)source.FkEquipment))
											newTarget.FkEquipment = source.FkEquipment;
										else
											retVal.RecordsOrphanedHere++;
									}
								}
								else
									retVal.RecordsOrphanedHere++;
							}
							else
							{
								if (newTarget.es.Meta.Columns.FindByColumnName(colMeta.PropertyName) != null)
									newTarget.SetColumn(colMeta.PropertyName, source.GetColumn(colMeta.PropertyName));
							}
						}
						// When the progress counter is a multiple of 100, the pending rows are
						// saved early with Save(true). Any exception from that early save is
						// caught and ignored, so the loop and the final save continue.
						int mod = 0;
						Math.DivRem(x, 100, out mod);
						if (mod == 0)
						{
							#region Save Out
							try
							{
								if (SyncProgress != null)
									SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, x, "Saving"));
								x++;
								this.Save(true);
							}
							catch (System.Exception ex)
							{								
							}	
							#endregion
						}
					}
				}

				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
				{
					x = 0;
					foreach (Outputs source in addToThatList)
					{
						
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, x++, "Adding Items in That"));

						// Mirrors the block above for the incoming collection, checking foreign
						// keys against the incoming connection's Equipment list. There are no
						// intermediate saves in this loop.
						Outputs newTarget = IncomingCollection.AddNew();

						foreach (EntitySpaces.Interfaces.esColumnMetadata colMeta in source.es.Meta.Columns)
						{
							if (colMeta.PropertyName.ToLower() == "fkequipment")
							{
								if (source.FkEquipment != null)
								{
									if (source.FkEquipment != null)
									{
										if (orphanCheckListThat.Contains((Guid)source.FkEquipment))
											newTarget.FkEquipment = source.FkEquipment;
										else
											retVal.RecordsOrphanedThere++;
									}
								}
								else
									retVal.RecordsOrphanedThere++;
							}
							else
							{
								if (newTarget.es.Meta.Columns.FindByColumnName(colMeta.PropertyName) != null)
									newTarget.SetColumn(colMeta.PropertyName, source.GetColumn(colMeta.PropertyName));
							}
						}
					}
				}
				#endregion
				#region Replace
				 
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
				{
					x = 0;
					foreach (Outputs source in replacethisList)
					{
						
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(replacethisList.Count, x++, "Replacing Items in This"));

						// The key was present in both dictionaries after tombstone removal, so the
						// matching row exists in this collection.
						Guid PK = (Guid)source.OutputGUID;
						Outputs target = this.FindByPrimaryKey(PK);

						foreach (EntitySpaces.Interfaces.esColumnMetadata colMeta in source.es.Meta.Columns)
						{
							// On replace, FkEquipment is copied as is, without the orphan check
							// used for added rows.
							if (colMeta.PropertyName.ToLower() == "fkequipment")
							{
								target.FkEquipment = source.FkEquipment;
							}
							else
							{
								// Primary-key columns are skipped so the target keeps its
								// identity; all other shared columns take the newer values.
								if (!colMeta.IsInPrimaryKey)
									if (target.es.Meta.Columns.FindByColumnName(colMeta.PropertyName) != null)
										target.SetColumn(colMeta.PropertyName, source.GetColumn(colMeta.PropertyName));
							}
						}
					}
				}

				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
				{
					x = 0;
					foreach (Outputs source in replacethatList)
					{
						
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(replacethatList.Count, x++, "Replacing Items in That"));

						Guid PK = (Guid)source.OutputGUID;
						Outputs target = IncomingCollection.FindByPrimaryKey(PK);

						foreach (EntitySpaces.Interfaces.esColumnMetadata colMeta in source.es.Meta.Columns)
						{
							if (colMeta.PropertyName.ToLower() == "fkequipment")
							{
								target.FkEquipment = source.FkEquipment;
							}
							else
							{
								if (!colMeta.IsInPrimaryKey)
									if (target.es.Meta.Columns.FindByColumnName(colMeta.PropertyName) != null)
										target.SetColumn(colMeta.PropertyName, source.GetColumn(colMeta.PropertyName));
							}
						}
					}
				}
				#endregion
				#region Conflict Resolution
				x = 0;
				// Conflict rows are copied into a conflict collection whenever one is supplied,
				// regardless of syncDirection. All shared columns are copied, primary key
				// included, and each conflict collection is saved on its own.
				if (conflictHereCollection != null)
				{
					foreach (Outputs source in conflictsThisList)
					{						
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(conflictsThisList.Count, x++, "Updating Conflicts Tables"));

						Outputs target = conflictHereCollection.AddNew();
						foreach (EntitySpaces.Interfaces.esColumnMetadata colMeta in source.es.Meta.Columns)
						{
							if (target.es.Meta.Columns.FindByColumnName(colMeta.PropertyName) != null)
								target.SetColumn(colMeta.PropertyName, source.GetColumn(colMeta.PropertyName));
						}
					}
					conflictHereCollection.Save();
				}
				
				x = 0;
				if (conflictThereCollection != null)
				{
					foreach (Outputs source in conflictsThatList)
					{						
						if (SyncProgress != null)
							SyncProgress(this, new DALProgressEventArgs(conflictsThatList.Count, x++, "Updating Conflicts Tables"));

						Outputs target = conflictThereCollection.AddNew();
						foreach (EntitySpaces.Interfaces.esColumnMetadata colMeta in source.es.Meta.Columns)
						{
							if (target.es.Meta.Columns.FindByColumnName(colMeta.PropertyName) != null)
								target.SetColumn(colMeta.PropertyName, source.GetColumn(colMeta.PropertyName));
						}
					}
					conflictThereCollection.Save();
				}
				#endregion
				#region Save and Clean Up
				// With these flags set, the overridden Save does not restamp ModifiedOn. Copied
				// rows therefore keep the timestamp from the side they came from, and the next
				// sync does not see them as newer.
				isSyncSave = true;
				IncomingCollection.isSyncSave = true;

				// Only a collection with pending changes is saved; each Save also saves that
				// side's tombstones first.
				if (this.IsDirty)
					this.Save();
				
				if (IncomingCollection.IsDirty)
					IncomingCollection.Save();

				isSyncSave = false;
				IncomingCollection.isSyncSave = false;
				#endregion
				#endregion
				#region Time Tracking
				timer.Stop();
				Console.WriteLine("Elapsed Time = " + timer.Elapsed.ToString());
				#endregion
				if (SyncProgress != null)
					SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
				#region Update RecordCount, ElapsedTime and return

				// Reports this collection's count, falling back to the incoming collection's count
				// when this one is empty.
				retVal.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
				retVal.ElapsedTime = timer.Elapsed;
			
			return retVal;
			#endregion
        }

		public override void Save()
		{
			// Always save tombstones.
			try
			{
				// Tombstones are saved before the main rows, and a failure there stops the save
				// before any main row is written.
				OutputsTombstonesCollection tCol = GetTombstonesCollection();
				tCol.Save();
			}
			catch (Exception exc)
			{
				throw;
			}

			// During normal saves every row that changed gets ModifiedOn set to local
			// DateTime.Now, and newly added rows also get CreatedOn. These are the timestamps that
			// Sync compares.
			if (!isSyncSave)
			{
				foreach (Outputs entity in this)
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

			base.Save();
		}


		/// <summary>
		/// Pending tombstone changes are rejected first so they stay consistent with the freshly
		/// loaded rows.
		/// </summary>
		public override bool LoadAll()
		{
			// Clear Tombstone Changes
			this.GetTombstonesCollection().RejectChanges();

			return base.LoadAll();
		}

		/// <summary>
		/// Undoing a delete also requires dropping the tombstone created for it, so the tombstone
		/// collection is rolled back before the main rows.
		/// </summary>
		public override void RejectChanges()
		{
			// Undo Deleted Records
			this.GetTombstonesCollection().RejectChanges();

			// Now Handle default undo of main.
			base.RejectChanges();
		}


        /// <summary>
        /// Reloads the collection and then keys each row by OutputGUID. A null OutputGUID fails the
        /// cast, and a duplicate GUID makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<Guid, Outputs> GetDictionary()
        {
			this.LoadAll();

            Dictionary<Guid, Outputs> retDict = new Dictionary<Guid, Outputs>();

            foreach (Outputs entity in this)
            {
                retDict.Add((Guid)entity.OutputGUID, entity);
            }

            return retDict;
        }

        /// <summary>
        /// Scans the loaded rows in memory. It returns null when no row matches and throws
        /// InvalidOperationException when more than one row has the GUID.
        /// </summary>
        public Outputs FindByPrimaryKey(Guid outputGUID)
        {
			return this.SingleOrDefault<Outputs>(e => e.OutputGUID == outputGUID);
        }

		/// <summary>
		/// Lets the collection be passed wherever an OutputsCollectionProxyStub is expected by
		/// wrapping it in a new stub.
		/// </summary>
		public static implicit operator OutputsCollectionProxyStub(OutputsCollection coll) {
			return new OutputsCollectionProxyStub(coll);
		}

		#region class OutputsCollectionWCFPacket
		/// <summary>
		/// Serializable wrapper for moving the collection over WCF. Its two implicit conversions
		/// unwrap the Collection property or wrap a collection in a new packet.
		/// </summary>
		[DataContract]
		[KnownType(typeof(Outputs))]
		public class OutputsCollectionWCFPacket : esCollectionWCFPacket<OutputsCollection>
        {
			public static implicit operator OutputsCollection(OutputsCollectionWCFPacket packet) {
				return packet.Collection;
			}

			public static implicit operator OutputsCollectionWCFPacket(OutputsCollection collection) {
				return new OutputsCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion
    }
}
