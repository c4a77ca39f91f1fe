/*
 * Extends a Documents collection with two-way synchronization against another DocumentsCollection,
 * using deletion markers (tombstones). It also adds save, load and reject hooks that keep a
 * companion tombstones collection in step. Sync loads both sides and both tombstone sets and sorts
 * records into delete, add, replace and conflict lists. It then applies those lists to the
 * in-memory collections according to the direction, saves the conflict collections, and finally
 * saves both collections. The isSyncSave flag links Sync and Save: while it is set, Save skips its
 * timestamp stamping, so copied ModifiedOn and CreatedOn values are kept. The lazily created
 * tombstones collection is reused by Save, LoadAll, RejectChanges and Sync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using EntitySpaces.Interfaces; //added to support Advanced Mapping features of EntitySpaces
using EntitySpaces.Core;      //added to support Advanced Mapping features of EntitySpaces
using EntitySpaces.DynamicQuery;

using System.Collections.Generic;
using System.Linq;


	using System.Runtime.Serialization;

using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using System.Diagnostics;
using System.Data.SqlClient;
namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Marked for XML, data-contract and binary serialization; the debugger shows only the item
	/// count.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("DocumentsCollection")]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]
	public class DocumentsCollection : esDocumentsCollection
	{
		/// <summary>
		/// Created on the first call to GetTombstonesCollection and cached, so every later call
		/// works on the same instance and its pending changes.
		/// </summary>
		DocumentsTombstonesCollection tombstonesCollection;
		/// <summary>
		/// Backing delegate for SyncProgress; Sync invokes it directly after a null check, so
		/// handlers run synchronously on the thread that called Sync.
		/// </summary>
		private DALSyncProgressHandler SyncProgressHandler;
		/// <summary>
		/// Explicit add and remove accessors combine handlers into the private delegate or strip
		/// them from it.
		/// </summary>
		public event DALSyncProgressHandler SyncProgress
		{
		    add { SyncProgressHandler = (DALSyncProgressHandler)Delegate.Combine(SyncProgressHandler, value); }
		    remove { SyncProgressHandler = (DALSyncProgressHandler) Delegate.Remove(SyncProgressHandler, value); }
		}
		
		public DocumentsCollection()
		{
		}
		

		/// <summary>
		/// Copies only the name of the given connection element onto this collection's connection.
		/// </summary>
		public DocumentsCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}
		
		/// <summary>
		/// The tombstones collection is given this collection's connection object, so both read
		/// from and save to the same datastore.
		/// </summary>
		public DocumentsTombstonesCollection GetTombstonesCollection()
		{
			if(tombstonesCollection == null)
			{
				tombstonesCollection= new DocumentsTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;			
			}
			return tombstonesCollection;
		}
		
		/// <summary>
		/// Set to true only around the final saves inside Sync; Save reads it to decide whether to
		/// restamp timestamps.
		/// </summary>
		private bool isSyncSave;

		public bool IsSyncSave
		{
			get { return isSyncSave; }
			set { isSyncSave = value;}
		}

		/// <summary>
		/// This is how you do a 2-way Sync of two collections directly against the datastore
		/// </summary>
		/// <param name="IncomingCollection">the remote collection to sync with</param>
		/// <param name="syncDirection">use a SyncDirection enum</param>
		/// <param name="conflictDirective">use a ConflictDirective enum</param>
		/// <param name="conflictHereCollection">the collection to store conflict data intended for here</param>
		/// <param name="conflictThereCollection">the collection to store conflict data intended for there</param>
		/// <returns>statistics of the sync</returns>
        public SyncStats Sync(DocumentsCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, DocumentsCollection conflictHereCollection, DocumentsCollection conflictThereCollection)
		{
			// Sync validates its arguments and builds one dictionary per side, keyed by PKDoc. It
			// removes tombstoned keys from both dictionaries and diffs what remains. Only after
			// this scan does it apply changes and save.
			Stopwatch sw = new Stopwatch();
			sw.Start();
            SyncStats syncStats = new SyncStats();
		    syncStats.CollectionName = this.es.Destination;

			if (IncomingCollection == null)
			{
				throw new NullReferenceException("IncomingCollection cannot be null");
			}

			// When the conflict directive is None and either conflict collection is missing, Sync
			// returns empty stats without loading, comparing or saving anything.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.None)
			{
				return syncStats;
			}

			if (conflictThereCollection == null && conflictDirective == ConflictDirective.None)
			{
				return syncStats;
			}


			if (SyncProgressHandler != null)
			{
				SyncProgressHandler(this, new DALProgressEventArgs(this.Count,0,"Beginning Comparison"));
			}
			
			List<Documents> ThisDeleteList = new List<Documents>();
			List<Documents> ThatDeleteList = new List<Documents>();
			
			List<Documents> AddToThisList= new List<Documents>();
			List<Documents> AddToThatList= new List<Documents>();
			
			List<Documents> ReplaceinThisList= new List<Documents>();
			List<Documents> ReplaceinThatList= new List<Documents>();	

			List<Documents> ConflictsThis = new List<Documents>();
			List<Documents> ConflictsThat = new List<Documents>();

			// GetDictionary calls LoadAll on each side, so both collections are reloaded from
			// their stores before the comparison.
			Dictionary<Guid, Documents> ThisDictionary = this.GetDictionary();
			Dictionary<Guid, Documents> ThatDictionary = IncomingCollection.GetDictionary();
			
			DocumentsTombstonesCollection ThisTombstones = this.GetTombstonesCollection();
			DocumentsTombstonesCollection ThatTombstones = IncomingCollection.GetTombstonesCollection();
			

			// Loads every deletion marker from both stores; each marker is then checked against
			// both sides.
			ThisTombstones.LoadAll();
			ThatTombstones.LoadAll();

			//Compare This to That
			foreach (DocumentsTombstones t in ThisTombstones)
			{
				if(t.DeletedPK != null && ThisDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if(ThisDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsThis.Add(ThisDictionary[t.DeletedPK.Value]);
					}
					ThisDeleteList.Add(ThisDictionary[t.DeletedPK.Value]);
					ThisDictionary.Remove(t.DeletedPK.Value);
				}
				
				if (t.DeletedPK != null && ThatDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if (ThatDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsThat.Add(ThatDictionary[t.DeletedPK.Value]);
					}
					ThatDeleteList.Add(ThatDictionary[t.DeletedPK.Value]);
					ThatDictionary.Remove(t.DeletedPK.Value);
				}
			}

			//Compare That to This
			foreach (DocumentsTombstones t in ThatTombstones)
			{
				if (t.DeletedPK != null && ThisDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if (ThisDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsThis.Add(ThisDictionary[t.DeletedPK.Value]);
					}
					ThisDeleteList.Add(ThisDictionary[t.DeletedPK.Value]);
					ThisDictionary.Remove(t.DeletedPK.Value);
				}


				if (t.DeletedPK != null && ThatDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if (ThatDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsThat.Add(ThatDictionary[t.DeletedPK.Value]);
					}
					ThatDeleteList.Add(ThatDictionary[t.DeletedPK.Value]);
					ThatDictionary.Remove(t.DeletedPK.Value);
				}
			}

			// Keys found only here become adds for the other side. For keys on both sides, the
			// other copy is replaced when this copy's ModifiedOn is later by more than one second.
			// If either ModifiedOn is null, the lifted comparison is false and the pair is
			// skipped.
			foreach (KeyValuePair<Guid, Documents> ThisKVP in ThisDictionary)
			{
				//if the item does not exist in that
				//add it to the add list for that
				if (!ThatDictionary.ContainsKey(ThisKVP.Key))
				{
					AddToThatList.Add(ThisKVP.Value);
				}

				if (ThatDictionary.ContainsKey(ThisKVP.Key))
				{
					if (ThisKVP.Value.ModifiedOn > ThatDictionary[ThisKVP.Key].ModifiedOn)
					{
						TimeSpan dif1 = ThisKVP.Value.ModifiedOn.Value - ThatDictionary[ThisKVP.Key].ModifiedOn.Value;
						// Example: 10:00:01.800 here against 10:00:00.900 there differs by 0.9
						// seconds and is left alone. 10:00:02.000 against 10:00:00.900 differs by
						// 1.1 seconds and replaces the other copy.
						if (dif1.TotalSeconds > 1) //SQL2000 sucks
						{
							ReplaceinThatList.Add(ThisDictionary[ThisKVP.Key]);
						}
					}
				}
			}

			// Mirrors the loop above: keys found only in the incoming set are added here, and
			// newer incoming copies replace local ones under the same one-second rule.
			foreach (KeyValuePair<Guid, Documents> ThatKVP in ThatDictionary)
			{
				//if the item does not exist in this
				//add it to the add list
				if (!ThisDictionary.ContainsKey(ThatKVP.Key))
				{
					AddToThisList.Add(ThatKVP.Value);
				}

				if (ThisDictionary.ContainsKey(ThatKVP.Key))
				{
					if (ThatKVP.Value.ModifiedOn > ThisDictionary[ThatKVP.Key].ModifiedOn)
					{
						TimeSpan dif2 = ThatKVP.Value.ModifiedOn.Value - ThisDictionary[ThatKVP.Key].ModifiedOn.Value;
						if (dif2.TotalSeconds>1) //SQL2000 Sucks
						{
							ReplaceinThisList.Add(ThatDictionary[ThatKVP.Key]);
						}
					}
				}
			}
			
			syncStats.CollectionName = this.es.Destination;
			
			// Import fills only the counts for changes made here and Export only those for changes
			// made there. Bidirectional fills both halves, and any other direction leaves them at
			// their defaults.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				syncStats.RecordsAddedHere = AddToThisList.Count;
				syncStats.RecordsConflictingHere = ConflictsThis.Count;
				syncStats.RecordsDeletedHere = ThisDeleteList.Count;
				syncStats.RecordsUpdatedHere = ReplaceinThisList.Count;
			}
			
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				syncStats.RecordsAddedThere = AddToThatList.Count;
				syncStats.RecordsConflictingThere = ConflictsThat.Count;
				syncStats.RecordsDeletedThere = ThatDeleteList.Count;
				syncStats.RecordsUpdatedThere = ReplaceinThatList.Count;
			}
			
			syncStats.SyncDirection = syncDirection;

			// Writes the list sizes and the scan time to the console before any change is applied.
			Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + AddToThisList.Count);
			Console.WriteLine("AddToThatList = " + AddToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + ReplaceinThatList.Count);
			Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + (sw.Elapsed));
			
			int cnt = 0;
			int cnt2 = 0;
			
			//Sync These Here
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				// Walks the delete list backwards and only marks each entity as deleted; the
				// deletion reaches the store when the collection is saved at the end. The total
				// passed to progress is Count - 1, while the counter starts at 0.
				for (int i = ThisDeleteList.Count-1; i >= 0;i--)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, cnt2, "Deleting Items in This"));
					}
					
					Documents t = ThisDeleteList[i];
					
					t.MarkAsDeleted();
					
					cnt2++;
					
				}
			}
			
			cnt2 = 0;
			
						//Sync Those Here
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				// Entities in ThatDeleteList came from IncomingCollection's dictionary, so marking
				// them changes the incoming collection, although progress is still reported with
				// this collection as the sender.
				for (int i = ThatDeleteList.Count-1 ; i >= 0;i--)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, cnt2, "Deleting Items in That"));
					}
					
					Documents thist = ThatDeleteList[i];
					
					thist.MarkAsDeleted();
					
					cnt2++;
				}
			}

			//Add These
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				cnt = 0;
				foreach (Documents addIt in AddToThisList)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(AddToThisList.Count,cnt++, "Adding Items in This"));
					}
					// Adds a new entity to this collection and sets its key and foreign keys
					// first. The column loop then copies, by name, every column that also exists
					// in the new entity's metadata, writing those same fields again.
					Documents nt = this.AddNew();
					nt.PKDoc=addIt.PKDoc;
                    nt.FKCableTypes=addIt.FKCableTypes;
                    nt.FKConnectors=addIt.FKConnectors;
                    nt.FKEquipment=addIt.FKEquipment;
                    nt.FKManufacturers=addIt.FKManufacturers;
                    nt.FKOthers=addIt.FKOthers;
                    nt.FKPinoutProfiles=addIt.FKPinoutProfiles;
					
					foreach (EntitySpaces.Interfaces.esColumnMetadata e in addIt.es.Meta.Columns)
					{
						if (nt.es.Meta.Columns.FindByColumnName(e.PropertyName) != null)
						{
							nt.SetColumn(e.PropertyName, addIt.GetColumn(e.PropertyName));
						}
					}
				}
			}
			
			//Add Those
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				cnt = 0;
				foreach (Documents addIt2 in AddToThatList)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(AddToThatList.Count,cnt++, "Adding Items in That"));
					}

					// Copies every column the new entity knows, including the primary key, so the
					// record keeps the same PKDoc on both sides.
					Documents nt = IncomingCollection.AddNew();

					foreach (EntitySpaces.Interfaces.esColumnMetadata e in addIt2.es.Meta.Columns)
					{
						if (nt.es.Meta.Columns.FindByColumnName(e.PropertyName) != null)
						{
							nt.SetColumn(e.PropertyName, addIt2.GetColumn(e.PropertyName));
						}
					}
				}
			}

			//Replace These
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				cnt = 0;
				foreach (Documents replaceThisList in ReplaceinThisList)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(ReplaceinThisList.Count,cnt++, "Replacing Items in This"));
					}
					// Finds the local entity with the same PKDoc. Primary-key columns are skipped
					// below, so only data columns are overwritten.
					Documents nt = this.FindByPrimaryKey(replaceThisList.PKDoc.Value);
					

					foreach (EntitySpaces.Interfaces.esColumnMetadata e in replaceThisList.es.Meta.Columns)
					{
						if (e.IsInPrimaryKey == false && nt.es.Meta.Columns.FindByColumnName(e.PropertyName) != null)
						{
							nt.SetColumn(e.PropertyName, replaceThisList.GetColumn(e.PropertyName));
						}
					}
				}
			}

			//Replace Those
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				cnt = 0;
				foreach (Documents replaceit in ReplaceinThatList)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(ReplaceinThatList.Count,cnt++,"Replacing Items in That"));
					}

					// Applies the same column-by-column overwrite to the incoming collection's
					// copy, found by PKDoc.
					Documents thisD = IncomingCollection.FindByPrimaryKey(replaceit.PKDoc.Value);
					

					foreach (EntitySpaces.Interfaces.esColumnMetadata e in replaceit.es.Meta.Columns)
					{
						if (e.IsInPrimaryKey == false && thisD.es.Meta.Columns.FindByColumnName(e.PropertyName) != null)
						{
							thisD.SetColumn(e.PropertyName, replaceit.GetColumn(e.PropertyName));
						}
					}
				}
			}

			cnt = 0;

			//Conflicts Here
			if (conflictHereCollection != null)
			{
				foreach (Documents ch in ConflictsThis)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(ConflictsThis.Count, cnt++, "Updating Conflicts Tables"));
					}

					Documents nt = conflictHereCollection.AddNew();
					
					foreach (EntitySpaces.Interfaces.esColumnMetadata e in ch.es.Meta.Columns)
					{
						if (nt.es.Meta.Columns.FindByColumnName(e.PropertyName) != null)
						{
							nt.SetColumn(e.PropertyName, ch.GetColumn(e.PropertyName));
						}
					}
				}

				conflictHereCollection.Save();
			}

			cnt = 0;

			//Conflicts There
			if (conflictThereCollection != null)
			{
				foreach (Documents ct in ConflictsThat)
				{
					if (SyncProgressHandler != null)
					{
						SyncProgressHandler(this, new DALProgressEventArgs(ConflictsThat.Count, cnt++, "Updating Conflicts Tables"));
					}

					Documents nt = conflictThereCollection.AddNew();
					
					foreach (EntitySpaces.Interfaces.esColumnMetadata e in ct.es.Meta.Columns)
					{
						if (nt.es.Meta.Columns.FindByColumnName(e.PropertyName) != null)
						{
							nt.SetColumn(e.PropertyName, ct.GetColumn(e.PropertyName));
						}
					}
				}

				conflictThereCollection.Save();
			}

            //Save For Real
			
			this.isSyncSave = true;
			// Both flags are set before saving so Save keeps the copied ModifiedOn and CreatedOn
			// values. Without them, Save would stamp DateTime.Now, and every synced row would look
			// newer on the next run.
			IncomingCollection.isSyncSave=true;
			
			// Each side is saved only when it has pending changes; Save writes that side's
			// tombstones collection first.
			if (this.IsDirty) this.Save();
			if (IncomingCollection.IsDirty) IncomingCollection.Save();
			
			// Clearing the flags lets ordinary saves stamp timestamps again.
			this.isSyncSave=false;
			IncomingCollection.isSyncSave=false;

			sw.Stop();
			Console.WriteLine("Elapsed Time = " + (sw.Elapsed));
			
			if (SyncProgressHandler != null)
			{
				// The final progress event uses a fixed total of 10, a counter of 0 and the text
				// Done.
				SyncProgressHandler(this, new DALProgressEventArgs(10,0, "Done"));
			}

            // Reports this collection's count, or the incoming count when this one is empty: for
            // example, 0 here and 42 there gives 42.
            syncStats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
            syncStats.ElapsedTime = sw.Elapsed;

			return syncStats;

		}
		
		/// <summary>
		/// Data-contract wrapper for passing the collection over WCF; the implicit operators let a
		/// packet and a collection be used interchangeably.
		/// </summary>
		[DataContract]
		[KnownType(typeof(Documents))]
		public class DocumentsCollectionWCFPacket : esCollectionWCFPacket<DocumentsCollection>
		{
		    public static implicit operator DocumentsCollection(DocumentsCollectionWCFPacket packet)
		    {
		        return packet.Collection;
		    }

		    public static implicit operator DocumentsCollectionWCFPacket(DocumentsCollection collection)
		    {
		        return new DocumentsCollectionWCFPacket {Collection = collection};
		    }
		}
				
		/// <summary>
		/// Saves in a fixed order: the tombstones first, then timestamps are stamped unless a sync
		/// save is in progress, then the base save writes the documents.
		/// </summary>
		override public void Save()
		{
			try
			{
				// Tombstones are saved first, and a failure there stops the documents from being
				// saved.
				this.GetTombstonesCollection().Save();
			} 
			catch (Exception)
			{
				throw;
			}
			
			if (!isSyncSave)
			{
				foreach (Documents i in this)
				{
					//This is so the ModifiedOn date will be synced
					if (i.es.IsModified) i.ModifiedOn = DateTime.Now;
					// Any modified or dirty entity gets ModifiedOn set to the current local time,
					// and added entities also get CreatedOn.
					if (i.es.IsDirty) i.ModifiedOn = DateTime.Now;
					if (i.es.IsAdded) i.CreatedOn = DateTime.Now;
				}
			}

			base.Save();
		}
		
		override public bool LoadAll()
		{
			// Discards pending tombstone changes before reloading, so the cached tombstones match
			// the freshly loaded documents.
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}
		
		override public void RejectChanges()
		{
			// Keeps the tombstones collection in step when changes to the documents are rejected.
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
		
		/// <summary>
		/// Reloads the collection and indexes each entity by PKDoc. A duplicate key makes
		/// Dictionary.Add throw, and an entity with no PKDoc value makes .Value throw.
		/// </summary>
		public Dictionary<Guid, Documents> GetDictionary()
		{
			this.LoadAll();
			
			Dictionary<Guid, Documents> dict= new Dictionary<Guid, Documents>();
			
			foreach(Documents i in this)
			{
				dict.Add(i.PKDoc.Value,i);
			}
			
			return dict;
		}

		/// <summary>
		/// Returns a Documents object by its' primary key
		/// </summary>
		/// <param name="pKDoc"></param>
		/// <returns>Documents object or null</returns>
		public Documents FindByPrimaryKey(Guid pKDoc)
		{
			// Scans the whole collection; SingleOrDefault throws if more than one entity has the
			// same key.
			return this.SingleOrDefault(e => e.PKDoc == pKDoc);
		}
		
		/// <summary>
		/// Wraps the collection in a new proxy stub.
		/// </summary>
		public static implicit operator DocumentsCollectionProxyStub(DocumentsCollection coll)
		{
            return new DocumentsCollectionProxyStub(coll);
		}			
	}
}
