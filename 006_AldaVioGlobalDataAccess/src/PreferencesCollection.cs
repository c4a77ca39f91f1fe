/*
 * Synchronizes two preferences collections, "this" and an incoming one, matching records on their
 * GUID, using tombstone rows to carry deletions and ModifiedOn times to pick the newer copy. Sync
 * loads both sides and their tombstones, sorts records into delete, add, replace and conflict
 * lists, applies the lists allowed by the sync direction, copies conflicting records into optional
 * conflict collections, and saves. The tombstone collection is created lazily and shares this
 * collection's connection, and Save writes tombstones before records. IsSyncSave turns off
 * ModifiedOn and CreatedOn stamping during the sync's own saves, so copied timestamps survive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using EntitySpaces.DynamicQuery;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType("PreferencesCollection")]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]
	public class PreferencesCollection : esPreferencesCollection
	{
		public PreferencesCollection()
		{
		}
		
		public PreferencesCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from the element.
			this.es.Connection.Name = conn.Name;
		}
		
		/// <summary>
		/// Raised throughout Sync with a total, the current index and a phase label.
		/// </summary>
		public event DALSyncProgressHandler SyncProgress;
			
		public PreferencesTombstonesCollection GetTombstonesCollection()
		{
			// Created once and reused; it shares this collection's connection, so tombstones go to
			// the same database as the records.
			if(this.tombstonesCollection == null)
			{
				this.tombstonesCollection = new PreferencesTombstonesCollection();
				this.tombstonesCollection.es.Connection = this.es.Connection;
			}
			return this.tombstonesCollection;
		}
		private PreferencesTombstonesCollection tombstonesCollection;
		
		/// <summary>
		/// When true, Save skips timestamp stamping. Sync sets it directly on both collections
		/// around its final saves.
		/// </summary>
		private bool isSyncSave;
		public bool IsSyncSave
		{
			get { return isSyncSave; }
			set { isSyncSave = value; }
		}

		/// <summary>
		/// Returns counts only for the sides the direction covers. A null IncomingCollection throws
		/// NullReferenceException.
		/// </summary>
		public AldaVio.ES.Common.SyncStats Sync(PreferencesCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection, AldaVio.ES.Common.ConflictDirective conflictDirective, PreferencesCollection conflictHereCollection, PreferencesCollection conflictThereCollection)
		{
			//Start the Timewatch
			Stopwatch t1 = new Stopwatch();
			t1.Start();
			
			//Setup the Return Value object instance.
			AldaVio.ES.Common.SyncStats syncStats = new AldaVio.ES.Common.SyncStats();
			syncStats.CollectionName = this.es.Destination;
			
			
			//Validate Input
			if (IncomingCollection == null) throw new NullReferenceException("IncomingCollection cannot be null");
			// With PreferCreate, both conflict collections are required. If either is missing, the
			// stats are returned holding only the collection name, and nothing is loaded or
			// changed.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.PreferCreate)
			{
				return syncStats;
			}
			if (conflictThereCollection == null && conflictDirective == ConflictDirective.PreferCreate)
			{
				return syncStats;
			}


			//Progress Event
			if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(this.Count,0,"Beginning Comparison"));

			//Results Collections
			List<Preferences> ThisDeleteList = new List<Preferences>();
			List<Preferences> ThatDeleteList = new List<Preferences>();
			List<Preferences> AddToThisList = new List<Preferences>();
			List<Preferences> AddToThatList = new List<Preferences>();
			List<Preferences> ReplaceinThisList = new List<Preferences>();
			List<Preferences> ReplaceInThatList = new List<Preferences>();
			List<Preferences> ConflictsThis = new List<Preferences>();
			List<Preferences> ConflictsThat = new List<Preferences>();
						
			//Fast in memory lookup Dictionaries.
			Dictionary<Guid, Preferences> D1 = this.GetDictionary();
			Dictionary<Guid, Preferences> D2 = IncomingCollection.GetDictionary();
			
			//Tombstone Collections.
			PreferencesTombstonesCollection dct1 = this.GetTombstonesCollection();
			PreferencesTombstonesCollection dct2 = IncomingCollection.GetTombstonesCollection();
			
			//Load it all in just to be safe.
			dct1.LoadAll();
			dct2.LoadAll();
			

            //Check D1 against Tombstones and add things to the delete-these list if needed.
            foreach (PreferencesTombstones tombstone in dct1)
            {
                if (tombstone.DeletedPK.HasValue)
                {
                    if (D1.ContainsKey(tombstone.DeletedPK.Value))
                    {
						if (D1[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThis.Add(D1[tombstone.DeletedPK.Value]);
						}
                        ThisDeleteList.Add(D1[tombstone.DeletedPK.Value]);
                        D1.Remove(tombstone.DeletedPK.Value);
                    }
                    
                    
                    if (D2.ContainsKey(tombstone.DeletedPK.Value))
                    {
						if (D2[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThat.Add(D2[tombstone.DeletedPK.Value]);
						}	
                        ThatDeleteList.Add(D2[tombstone.DeletedPK.Value]);
                        D2.Remove(tombstone.DeletedPK.Value);
                    }
                }
            }



            //Check D2 against Tombstones and add things to the delete-these list if needed.
            foreach (PreferencesTombstones tombstone in dct2)
            {
                if (tombstone.DeletedPK.HasValue)
                {
                    if (D1.ContainsKey(tombstone.DeletedPK.Value))
                    {
						if (D1[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThis.Add(D1[tombstone.DeletedPK.Value]);
						}		
                        ThisDeleteList.Add(D1[tombstone.DeletedPK.Value]);
                        D1.Remove(tombstone.DeletedPK.Value);
                    }
                    

                    if (D2.ContainsKey(tombstone.DeletedPK.Value))
                    {
						if (D2[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThat.Add(D2[tombstone.DeletedPK.Value]);
						}
                        ThatDeleteList.Add(D2[tombstone.DeletedPK.Value]);
                        D2.Remove(tombstone.DeletedPK.Value);
                    }
                        
                }
            }
          			

			//Check D1 for things to be added to D2 and things to be updated in D2.
			foreach (KeyValuePair<Guid,Preferences> e in D1)
			{
				if (!D2.ContainsKey(e.Key)) AddToThatList.Add(e.Value);
				if (D2.ContainsKey(e.Key))
				{
					if (e.Value.ModifiedOn > D2[e.Key].ModifiedOn)
					{
						if ((e.Value.ModifiedOn.Value - D2[e.Key].ModifiedOn.Value).TotalSeconds > 1) ReplaceInThatList.Add(D1[e.Key]);
					}
				}
			}
			
			//Check D2 for things to be added to D1 and things to be updated in D1.
			foreach (KeyValuePair<Guid,Preferences> e in D2)
			{
				if (!D1.ContainsKey(e.Key)) AddToThisList.Add(e.Value);
				if (D1.ContainsKey(e.Key))
				{
					if (e.Value.ModifiedOn > D1[e.Key].ModifiedOn)
					{
						if ((e.Value.ModifiedOn.Value - D1[e.Key].ModifiedOn.Value).TotalSeconds > 1) ReplaceinThisList.Add(D2[e.Key]);
					}
				}
			}
			
			//Setup the Return Value object instance.
			syncStats.CollectionName = this.es.Destination;
			
			// Counts for a side the direction excludes keep their default values, although the
			// lists were still computed.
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
				syncStats.RecordsUpdatedThere = ReplaceInThatList.Count;
			}
			syncStats.SyncDirection = syncDirection;
			//Debug Console Output
            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + AddToThisList.Count);
			Console.WriteLine("AddToThatList = " + AddToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);
					
			Console.WriteLine("Elapsed Time to scan for changes = " + t1.Elapsed.ToString());			

            //Now (finally) execute the commands.
            int n = 0;
            int x = 0;

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				// Each deletion goes through Preferences.MarkAsDeleted, which adds a fresh
				// tombstone to the owning collection's tombstone set. The progress total is
				// reported as Count-1 against a zero-based index.
				for (int i = ThisDeleteList.Count - 1; i >= 0; i--)
				{
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count-1,x,"Deleting Items in This"));
	                Preferences e = ThisDeleteList[i];
	                e.MarkAsDeleted();
	                x++;
				}
			}
			
			x = 0;
			if (syncDirection == SyncDirection.Bidirectional  || syncDirection == SyncDirection.Export)
			{
	            for (int i = ThatDeleteList.Count - 1; i >= 0; i--)
	            {
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count-1,x,"Deleting Items in That"));
	                Preferences e = ThatDeleteList[i];
	                e.MarkAsDeleted();
	                x++;
	            }
			}

			
            n = 0;
            if (syncDirection == SyncDirection.Bidirectional  || syncDirection == SyncDirection.Import)
            {
	            // Every column whose property name exists on the target is copied, including the
	            // key, so the new row keeps the same GUID and the original ModifiedOn and
	            // CreatedOn values.
	            foreach (Preferences o in AddToThisList)
	            {
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count,(n++),"Adding Items in This"));

	                Preferences i = this.AddNew();
	                foreach (esColumnMetadata c in o.es.Meta.Columns)
	                {  
	                    if (i.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
	                    {
	                        i.SetColumn(c.PropertyName, o.GetColumn(c.PropertyName));
	                    }
	                }
	            }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
	            n = 0;
	            foreach (Preferences o in AddToThatList)
	            {
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count,(n++),"Adding Items in That"));

	                // Same copy as above, but into the incoming collection.
	                Preferences i = IncomingCollection.AddNew();
	                foreach (esColumnMetadata c in o.es.Meta.Columns)
	                {  
	                    if (i.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
	                    {
	                        i.SetColumn(c.PropertyName, o.GetColumn(c.PropertyName));
	                    }
	                }
	            }
            }

 
			//Replace Items in This
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				n = 0;
				// The key was present on both sides and was not tombstoned, so the lookup finds
				// the target record. Key columns are skipped, and all other columns, including
				// ModifiedOn, are overwritten with the newer copy.
				foreach (Preferences o in ReplaceinThisList)
				{
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count,(n++),"Replacing Items in This"));
					Preferences i = this.FindByPrimaryKey(o.PrefsGUID.Value);
					foreach (esColumnMetadata c in o.es.Meta.Columns)
					{
						if (c.IsInPrimaryKey == false)
						{
							if (i.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
							{
								i.SetColumn(c.PropertyName, o.GetColumn(c.PropertyName));
							}
						}
					}
				}            
			}
						
	            
			//Replace Items in That
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				n = 0;
				foreach (Preferences o in ReplaceInThatList)
				{
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count,(n++),"Replacing Items in That"));
					Preferences i = IncomingCollection.FindByPrimaryKey(o.PrefsGUID.Value);
					foreach (esColumnMetadata c in o.es.Meta.Columns)
					{
						if (c.IsInPrimaryKey == false)
						{
							if (i.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
							{
								i.SetColumn(c.PropertyName, o.GetColumn(c.PropertyName));
							}
						}
					}
				}            
			}
        
			
            n = 0;
            // Conflicts are recorded whatever the sync direction. The conflict collection is saved
            // here, before the main collections.
            if (conflictHereCollection != null)
            {
				foreach (Preferences o in ConflictsThis)
				{
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(ConflictsThis.Count,(n++),"Updating Conflicts Tables"));
			
					Preferences i = conflictHereCollection.AddNew();
					foreach (esColumnMetadata c in o.es.Meta.Columns)
					{  
						if (i.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							i.SetColumn(c.PropertyName, o.GetColumn(c.PropertyName));
						}
					}
				}
				conflictHereCollection.Save();
            }

            n = 0;
            if (conflictThereCollection != null)
            {
				foreach (Preferences o in ConflictsThat)
				{
					if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(ConflictsThat.Count,(n++),"Updating Conflicts Tables"));
			
					Preferences i = conflictThereCollection.AddNew();
					foreach (esColumnMetadata c in o.es.Meta.Columns)
					{  
						if (i.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							i.SetColumn(c.PropertyName, o.GetColumn(c.PropertyName));
						}
					}
				}
				conflictThereCollection.Save();
            }

            
			// With the flag set, Save keeps the copied ModifiedOn values instead of stamping the
			// current time. Otherwise every synced record would look newer on the next sync. Each
			// side is saved only if it has pending changes.
			isSyncSave = true;
			IncomingCollection.isSyncSave = true;
			if (this.IsDirty) this.Save();
			if (IncomingCollection.IsDirty) IncomingCollection.Save();
			isSyncSave = false;
			IncomingCollection.isSyncSave = false;
	
			t1.Stop();
			Console.WriteLine("Elapsed Time = " + t1.Elapsed.ToString());
			
			if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(10,0,"Done"));
			// If this collection is empty, the incoming count is used instead. For example, an
			// Export-only sync into an empty local side reports the incoming count.
			syncStats.FinalRecordCount = ((this.Count == 0) ? IncomingCollection.Count : this.Count);
			syncStats.ElapsedTime = t1.Elapsed;
			return syncStats;
          
		}

		/// <summary>
		/// Tombstones are saved first. Outside a sync save, an entity reported as modified or dirty
		/// gets ModifiedOn set to now, and an added one also gets CreatedOn, before the base save
		/// runs.
		/// </summary>
		public override void Save()
		{
			try
			{
				// Tombstones are saved first. Any failure there is passed on, and the record save
				// does not run.
				this.GetTombstonesCollection().Save();
			}
			catch (Exception)
			{
				throw;
			}
			if (isSyncSave == false)
			{
				foreach (Preferences entity in this)
				{
					if (entity.es.IsModified) entity.ModifiedOn = DateTime.Now;
					if (entity.es.IsDirty) entity.ModifiedOn = DateTime.Now;
					if (entity.es.IsAdded) entity.CreatedOn = DateTime.Now;
				}
			}
			base.Save();			
		}
	
		/// <summary>
		/// Pending tombstone changes are discarded before the reload, so tombstones queued by
		/// MarkAsDeleted but not yet saved are lost.
		/// </summary>
		public override bool LoadAll()
		{			
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}
	
		/// <summary>
		/// Tombstone changes are rejected together with record changes, so both stay consistent.
		/// </summary>
		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}

		/// <summary>
		/// Reloads the collection, then maps each record by PrefsGUID. A record with a null key
		/// throws InvalidOperationException, and a duplicate key throws ArgumentException.
		/// </summary>
		public Dictionary<Guid,Preferences> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, Preferences> D = new Dictionary<Guid, Preferences>();
			foreach (Preferences e in this)
			{
				D.Add(e.PrefsGUID.Value, e);
			}
			return D;
		}
		
		/// <summary>
		/// Scans the loaded records in memory. Returns null when no record matches and throws
		/// InvalidOperationException when more than one does.
		/// </summary>
		public Preferences FindByPrimaryKey(System.Guid prefsGUID)
		{
			return this.SingleOrDefault(e => e.PrefsGUID == prefsGUID);
		}
		
		static public implicit operator PreferencesCollectionProxyStub(PreferencesCollection coll)
        {
            return new PreferencesCollectionProxyStub(coll);
        }
		
		/// <summary>
		/// Wrapper for sending the collection over WCF. The two implicit conversions wrap and
		/// unwrap the collection, so callers can pass either form.
		/// </summary>
		[KnownType(typeof(Preferences))]
		[DataContract]
		public class PreferencesCollectionWCFPacket : EntitySpaces.Core.esCollectionWCFPacket<PreferencesCollection>
		{

			static public implicit operator PreferencesCollection(PreferencesCollection.PreferencesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			static public implicit operator PreferencesCollection.PreferencesCollectionWCFPacket(PreferencesCollection collection)
			{
				return new PreferencesCollection.PreferencesCollectionWCFPacket() { Collection = collection };
			}
		}

	}
}
