/*
 * Keeps a collection of signal-type rows in step with another collection of the same kind, and
 * adds lookups over those rows. Sync reads both sides into dictionaries keyed by SigGUID and drops
 * rows named in either side's tombstone table. It then sorts the remaining rows into adds,
 * newer-row replacements and conflicts, applies them according to SyncDirection, and saves. The
 * IsSyncSave flag is raised around those final saves so the overridden Save keeps the copied time
 * stamps. At other times Save stamps the current time after saving pending tombstones, and LoadAll
 * and RejectChanges also discard pending tombstone changes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[SerializableAttribute()]
	[XmlType("SignalTypesCollection")]
	[DebuggerDisplay("Count = {Count}")]
	[System.Runtime.Serialization.CollectionDataContract()]
	public class SignalTypesCollection : esSignalTypesCollection, IEnumerable<SignalTypes>, System.Collections.IEnumerable
	{
		public SignalTypesCollection()
		{
		}

		/// <summary>
		/// Copies only the connection name from conn onto this collection's connection.
		/// </summary>
		public SignalTypesCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}

		#region Custom Collection code

		/// <summary>
		/// Raised by Sync with a total, a current index and a stage text; every raise is guarded by
		/// a null check, so Sync also runs with no subscribers.
		/// </summary>
		public event DALSyncProgressHandler SyncProgress;

		private SignalTypesTombstonesCollection tombstonesCollection;

		/// <summary>
		/// Creates the tombstone collection on the first call and reuses it afterwards; it is
		/// handed this collection's es.Connection so tombstones go through the same connection.
		/// </summary>
		public SignalTypesTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new SignalTypesTombstonesCollection();
				this.tombstonesCollection.es.Connection = this.es.Connection;
			}

			return tombstonesCollection;
		}

		/// <summary>
		/// Raised only while Sync saves both collections; Save reads it to decide whether to stamp
		/// times.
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
		/// When conflictDirective is Custom and either conflict collection is null, the status
		/// comes back with only CollectionName set, and nothing is compared or written.
		/// </summary>
		public SyncStats Sync(SignalTypesCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, SignalTypesCollection conflictHereCollection, SignalTypesCollection conflictThereCollection)
		{
			Stopwatch timer = new Stopwatch();
			timer.Start();

			SyncStats status = new SyncStats();
			status.CollectionName = this.es.Destination;
			
			if (IncomingCollection == null)
			{
				// A null IncomingCollection is rejected before either collection is read.
				throw new NullReferenceException("IncomingCollection cannot be null");
			}

			if (conflictHereCollection == null && conflictDirective == ConflictDirective.Custom)
			{
				return status;
			}

			if (conflictThereCollection == null && conflictDirective == ConflictDirective.Custom)
			{
				return status;
			}

			if (this.SyncProgress != null)
			{
				this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
			}

			List<SignalTypes> thisDeleteList = new List<SignalTypes>();
			List<SignalTypes> thatDeleteList = new List<SignalTypes>();
			List<SignalTypes> addToThisList = new List<SignalTypes>();
			List<SignalTypes> addToThatList = new List<SignalTypes>();
			List<SignalTypes> replaceinThisList = new List<SignalTypes>();
			List<SignalTypes> replaceInThatList = new List<SignalTypes>();
			List<SignalTypes> conflictsThis = new List<SignalTypes>();
			List<SignalTypes> conflictsThat = new List<SignalTypes>();

			// Both calls reload their collections through LoadAll and throw if a row has a null or
			// repeated SigGUID.
			Dictionary<Guid, SignalTypes> thisDictionary = this.GetDictionary();
			Dictionary<Guid, SignalTypes> thatDictionary = IncomingCollection.GetDictionary();

			SignalTypesTombstonesCollection thisTombstones = this.GetTombstonesCollection();
			SignalTypesTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();

			// ensure all tombstones are loaded
			thisTombstones.LoadAll();
			thatTombstones.LoadAll();

			// check tombstone collections to see if any have been deleted
			foreach (SignalTypesTombstones tomb in thisTombstones)
			{
				// Each tombstone is applied to both sides. A row with that key is queued for
				// deletion and removed from its dictionary, so later passes neither add nor
				// replace it. A row modified after DeletedDate is still deleted but is also
				// recorded as a conflict. If either time is null, the lifted > is false and no
				// conflict is recorded.
				if (tomb.DeletedPK != null)
				{
					if (thisDictionary.ContainsKey(tomb.DeletedPK.Value))
					{
						if (thisDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThis.Add(thisDictionary[tomb.DeletedPK.Value]);
						}

						thisDeleteList.Add(thisDictionary[tomb.DeletedPK.Value]);
						thisDictionary.Remove(tomb.DeletedPK.Value);
					}

					if (thatDictionary.ContainsKey(tomb.DeletedPK.Value))
					{
						if (thatDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThat.Add(thatDictionary[tomb.DeletedPK.Value]);
						}

						thatDeleteList.Add(thatDictionary[tomb.DeletedPK.Value]);
						thatDictionary.Remove(tomb.DeletedPK.Value);
					}
				}
			} // end foreach loop

			// The incoming side's tombstones get the same treatment; a key already removed by the
			// first loop is no longer found, so it is not queued twice.
			foreach (SignalTypesTombstones tomb in thatTombstones)
			{
				if (tomb.DeletedPK != null)
				{
					if (thisDictionary.ContainsKey(tomb.DeletedPK.Value))
					{
						if (thisDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThis.Add(thisDictionary[tomb.DeletedPK.Value]);
						}

						thisDeleteList.Add(thisDictionary[tomb.DeletedPK.Value]);
						thisDictionary.Remove(tomb.DeletedPK.Value);
					}

					if (thatDictionary.ContainsKey(tomb.DeletedPK.Value))
					{
						if (thatDictionary[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
						{
							conflictsThat.Add(thatDictionary[tomb.DeletedPK.Value]);
						}

						thatDeleteList.Add(thatDictionary[tomb.DeletedPK.Value]);
						thatDictionary.Remove(tomb.DeletedPK.Value);
					}
				}
			} // end foreach loop

			// Keys found only here are queued for adding to the incoming side. For keys on both
			// sides, this row replaces the incoming one only when its ModifiedOn is later by more
			// than one second: 1.5 seconds later replaces it, 0.8 seconds does not, and equal
			// times leave both rows alone.
			foreach (KeyValuePair<Guid, SignalTypes> pair in thisDictionary)
			{
				if (thatDictionary.ContainsKey(pair.Key) == false)
				{
					// item not on the other collection... so add it
					addToThatList.Add(pair.Value);
				}

				if (thatDictionary.ContainsKey(pair.Key))
				{
					if (pair.Value.ModifiedOn > thatDictionary[pair.Key].ModifiedOn)
					{
						// The > test above is false when either ModifiedOn is null, so these Value
						// reads only run on two non-null times.
						if ((pair.Value.ModifiedOn.Value - thatDictionary[pair.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							replaceInThatList.Add(thisDictionary[pair.Key]);
						}
					}
				}
			} // end foreach loop

			// Mirror of the previous pass: keys found only on the incoming side are queued for
			// this collection, and incoming rows more than one second newer replace local ones.
			foreach (KeyValuePair<Guid, SignalTypes> pair in thatDictionary)
			{
				if (thisDictionary.ContainsKey(pair.Key) == false)
				{
					// item not on the other collection... so add it
					addToThisList.Add(pair.Value);
				}

				if (thisDictionary.ContainsKey(pair.Key))
				{
					if (pair.Value.ModifiedOn > thisDictionary[pair.Key].ModifiedOn)
					{
						if ((pair.Value.ModifiedOn.Value - thisDictionary[pair.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							replaceinThisList.Add(thatDictionary[pair.Key]);
						}
					}
				}
			} // end foreach loop

			// save the stats
			status.CollectionName = this.es.Destination;
			// The counts for each side are filled only for the directions that are applied.
			// Direction Import writes into this collection, and Export writes into
			// IncomingCollection.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				status.RecordsAddedHere = addToThisList.Count;
				status.RecordsConflictingHere = conflictsThis.Count;
				status.RecordsDeletedHere = thisDeleteList.Count;
				status.RecordsUpdatedHere = replaceinThisList.Count;
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{

				status.RecordsAddedThere = addToThatList.Count;
				status.RecordsConflictingThere = conflictsThat.Count;
				status.RecordsDeletedThere = thatDeleteList.Count;
				status.RecordsUpdatedThere = replaceInThatList.Count;
			}

			status.SyncDirection = syncDirection;

			// Writes the queue sizes and the scan time to the console before any change is
			// applied.
			Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + addToThisList.Count);
			Console.WriteLine("AddToThatList = " + addToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + replaceinThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + timer.Elapsed.ToString());

			// x and y are progress counters passed to SyncProgress and reset before each stage.
			int x = 0, y = 0;

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				// Rows are only marked for deletion here; the Save calls near the end write the
				// change.
				for (int i = thisDeleteList.Count - 1; i >= 0; i--)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(thisDeleteList.Count - 1, y, "Deleting Items in This"));
					}
					SignalTypes toDelete = thisDeleteList[i];
					toDelete.MarkAsDeleted();
					y++;
				}
			}

			y = 0;
			// Export marks the queued rows, which belong to IncomingCollection, for deletion.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				for (int i = thatDeleteList.Count - 1; i >= 0; i--)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(thatDeleteList.Count - 1, y, "Deleting Items in That"));
					}
					SignalTypes toDelete = thatDeleteList[i];
					toDelete.MarkAsDeleted();
					y++;
				}
			}

			x = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{

				// Each missing row becomes a new row here, copied column by column. Only a column
				// whose property name is pk, in any case, is skipped, so SigGUID and ModifiedOn
				// travel with the row. Columns the target metadata lacks are ignored.
				foreach (SignalTypes toAdd in addToThisList)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, x++, "Adding Items in This"));
					}
					SignalTypes newItem;
					newItem = this.AddNew();
					foreach (esColumnMetadata col in toAdd.es.Meta.Columns)
					{
						if (col.PropertyName.ToLower() != "pk" && newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
							newItem.SetColumn(col.PropertyName, toAdd.GetColumn(col.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{

				x = 0;
				// Same copy into IncomingCollection for rows found only here.
				foreach (SignalTypes toAdd in addToThatList)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, x++, "Adding Items in That"));
					}
					SignalTypes newItem;
					newItem = IncomingCollection.AddNew();
					foreach (esColumnMetadata col in toAdd.es.Meta.Columns)
					{
						if (col.PropertyName.ToLower() != "pk" && newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
							newItem.SetColumn(col.PropertyName, toAdd.GetColumn(col.PropertyName));
					}
				}
			}

			x = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				// The update copy also skips primary key columns, so the local row keeps its key
				// while taking every other column from the newer incoming row. FindByPrimaryKey
				// finds it because the key was present on both sides.
				foreach (SignalTypes toUpdate in replaceinThisList)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(replaceinThisList.Count, x++, "Replacing Items in This"));
					}
					SignalTypes editItem = this.FindByPrimaryKey(toUpdate.SigGUID.Value);
					foreach (esColumnMetadata col in toUpdate.es.Meta.Columns)
					{
						if (col.PropertyName.ToLower() != "pk" && col.IsInPrimaryKey == false && editItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
							editItem.SetColumn(col.PropertyName, toUpdate.GetColumn(col.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{

				x = 0;
				// Same update on the incoming side, using rows from this collection that are more
				// than one second newer.
				foreach (SignalTypes toUpdate in replaceInThatList)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(replaceInThatList.Count, x++, "Replacing Items in That"));
					}
					SignalTypes editItem = IncomingCollection.FindByPrimaryKey(toUpdate.SigGUID.Value);
					foreach (esColumnMetadata col in toUpdate.es.Meta.Columns)
					{
						if (col.PropertyName.ToLower() != "pk" && col.IsInPrimaryKey == false && editItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
							editItem.SetColumn(col.PropertyName, toUpdate.GetColumn(col.PropertyName));
					}
				}
			}

			x = 0;
			// Conflict rows are copied into the caller's conflict collection and saved at once,
			// whatever SyncDirection is and before either main collection is saved; a null
			// conflict collection skips this step.
			if (conflictHereCollection != null)
			{
				foreach (SignalTypes conflict in conflictsThis)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, x++, "Updating Conflicts Tables"));
					}
					SignalTypes confictItem = conflictHereCollection.AddNew();
					foreach (esColumnMetadata col in conflict.es.Meta.Columns)
					{
						if (col.PropertyName.ToLower() != "pk" && confictItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
							confictItem.SetColumn(col.PropertyName, conflict.GetColumn(col.PropertyName));
					}
				}
				conflictHereCollection.Save();
			}

			x = 0;
			if (conflictThereCollection != null)
			{
				foreach (SignalTypes conflict in conflictsThat)
				{
					if (this.SyncProgress != null)
					{
						this.SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, x++, "Updating Conflicts Tables"));
					}
					SignalTypes confictItem = conflictThereCollection.AddNew();
					foreach (esColumnMetadata col in conflict.es.Meta.Columns)
					{
						if (col.PropertyName.ToLower() != "pk" && confictItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
							confictItem.SetColumn(col.PropertyName, conflict.GetColumn(col.PropertyName));
					}
				}
				conflictThereCollection.Save();
			}

			// Raising the flag on both collections makes Save keep the ModifiedOn and CreatedOn
			// values copied from the other side instead of stamping the current time, so copied
			// rows do not look newer on the next sync.
			this.isSyncSave = true;
			IncomingCollection.isSyncSave = true;

			// Each side is saved only when it has pending changes, and each Save saves its
			// tombstone collection first.
			if (this.IsDirty == true)
			{
				this.Save();
			}

			if (IncomingCollection.IsDirty == true)
			{
				IncomingCollection.Save();
			}

			this.isSyncSave = false;
			IncomingCollection.isSyncSave = false;

			timer.Stop();
			Console.WriteLine("Elapsed Time = " + timer.Elapsed.ToString());

			if (this.SyncProgress != null)
			{
				this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
			}

			// If this collection has no rows, the incoming collection's count is reported instead.
			status.FinalRecordCount = this.Count == 0 ? IncomingCollection.Count : this.Count;
			status.ElapsedTime = timer.Elapsed;
			return status;
		}

		#endregion
		/// <summary>
		/// Saves pending tombstones first and passes on any error from that step, then stamps times
		/// on dirty rows unless a sync save is running.
		/// </summary>
		public override void Save()
		{
			// A rethrown tombstone error ends Save here, before any row is stamped or base.Save
			// runs.
			try
			{
				this.GetTombstonesCollection().Save();
			}
			catch (Exception)
			{
				throw;
			}

			if (isSyncSave == false)
			{
				// Both the modified check and the dirty check set ModifiedOn, and added rows also
				// get CreatedOn. Each assignment reads local DateTime.Now separately.
				foreach (SignalTypes item in this)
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
			// Pending tombstone changes are discarded before the base reload runs.
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}

		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}

		/// <summary>
		/// Reloads through LoadAll before indexing, which also rejects pending tombstone changes. A
		/// null SigGUID throws InvalidOperationException and a repeated one throws
		/// ArgumentException.
		/// </summary>
		public Dictionary<Guid, SignalTypes> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, SignalTypes> dic = new Dictionary<Guid, SignalTypes>();

			foreach (SignalTypes signalTypes in this)
			{
				dic.Add(signalTypes.SigGUID.Value, signalTypes);
			}

			return dic;
		}

		
		/// <summary>
		/// Scans the rows in order; returns null when no row has the key and throws
		/// InvalidOperationException when more than one does.
		/// </summary>
		public SignalTypes FindByPrimaryKey(Guid sigGUID)
		{
			return System.Linq.Enumerable.SingleOrDefault(this, s => s.SigGUID == sigGUID);
		}


		/// <summary>
		/// Lets a collection be passed wherever the proxy stub type is expected by wrapping it in a
		/// new stub.
		/// </summary>
		public static implicit operator SignalTypesCollectionProxyStub(SignalTypesCollection coll)
		{
			return new SignalTypesCollectionProxyStub(coll);
		}

		/// <summary>
		/// Wraps a collection for WCF transfer, with implicit conversions in both directions so
		/// callers can pass either form.
		/// </summary>
		[System.Runtime.Serialization.DataContract]
		[System.Runtime.Serialization.KnownType(typeof(SignalTypes))]
		public class SignalTypesCollectionWCFPacket : esCollectionWCFPacket<SignalTypesCollection>
		{
			public static implicit operator SignalTypesCollection(SignalTypesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator SignalTypesCollectionWCFPacket(SignalTypesCollection collection)
			{
				return new SignalTypesCollectionWCFPacket() { Collection = collection };

			}
		}

		/// <summary>
		/// Returns the first row whose Type equals s after lowering both, so "analog" matches
		/// "Analog". It returns null for an empty collection, a null or empty s, or no match, and
		/// rows with an empty Type are skipped.
		/// </summary>
		public SignalTypes FindBySignalTypeString(string s)
		{
			if (this.Count == 0) return null;
			if (string.IsNullOrEmpty(s)) return null;

			foreach (SignalTypes type in this)
			{
				if (string.IsNullOrEmpty(type.Type))
				{
					continue;
				}

				if (string.IsNullOrEmpty(s))
				{
					continue;
				}

				if (type.Type.ToLower() == s.ToLower())
				{
					return type;
				}
			}

			return null;
		}

		/// <summary>
		/// Queries the database rather than the loaded rows and returns CableNoPrefix for a row
		/// whose Type equals sigType. It returns null when sigType is null or empty or when no
		/// value comes back.
		/// </summary>
		public string GetSignalTypePrefix(string sigType)
		{
			if (string.IsNullOrEmpty(sigType))
			{
				return null;
			}

			// force the call into using a schema
			string schema = string.IsNullOrEmpty(this.es.Connection.Schema) ? string.Empty : this.es.Connection.Schema + ".";
			
			// A connection name containing VISTA, matched case-sensitively, drops the schema
			// prefix: with schema dbo, the table is dbo.SignalTypes elsewhere but plain
			// SignalTypes here.
			if (this.es.Connection.Name.Contains("VISTA"))
			{
				schema = string.Empty;
			}

			string sql = string.Format("Select  CableNoPrefix FROM {0}SignalTypes WHERE Type = @sigType", schema);

			esParameters parms = new esParameters();
			// sigType goes in as the @sigType parameter rather than being spliced into the SQL
			// text.
			parms.Add("sigType", string.IsNullOrEmpty(sigType) ? string.Empty : sigType);

			object result = this.ExecuteScalar(esQueryType.Text, sql, parms);

			if (result == null)
			{
				return null;
			}

			return result.ToString();
		}
	}
}
