/*
 * Synchronizes Inputs rows between the database behind this collection and the database behind an
 * incoming collection. Sync reloads both sides into GUID-keyed dictionaries and removes every row
 * named by either side's tombstones. It then sorts the remaining rows into ones to add, where a
 * row exists on one side only, and ones to replace, where one side is newer by more than a second.
 * Only the side or sides that the sync direction allows are changed. While Sync runs its final
 * saves it sets isSyncSave, so the Save override keeps the copied timestamps. Save, LoadAll and
 * RejectChanges keep a lazily created tombstones collection on the same connection in step with
 * the main rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed EntitySpaces collection of Inputs entities that adds tombstone handling, timestamp
	/// stamping on save, and the two-sided Sync.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("InputsCollection")]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]
	public class InputsCollection : esInputsCollection
	{
		/// <summary>
		/// Null until GetTombstonesCollection first runs; after that the same instance is reused
		/// for loads, saves and rejects.
		/// </summary>
		private AldaVio.GlobalDataAccess.InputsTombstonesCollection tombstonesCollection;

		public InputsCollection() {
		}
		
		/// <summary>
		/// Copies only the connection name from the element.
		/// </summary>
		public InputsCollection(esConnectionElement conn)
		{
		  this.es.Connection.Name = conn.Name;
		}
		
		/// <summary>
		/// Raised by Sync with a total, a current index and a stage label.
		/// </summary>
		public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress;
		
	  /// <summary>
	  /// Creates the tombstones collection on first call and gives it this collection's connection
	  /// object, so tombstones are read and saved on the same database as the rows.
	  /// </summary>
	  public InputsTombstonesCollection GetTombstonesCollection()
    {
	    if (this.tombstonesCollection == null)
	    {
	        this.tombstonesCollection = new InputsTombstonesCollection();
	        this.tombstonesCollection.es.Connection = base.es.Connection;
	    }
	    return this.tombstonesCollection;
    }
    
		/// <summary>
		/// When true, Save leaves ModifiedOn and CreatedOn untouched so synced rows keep the
		/// timestamps copied from the other side; Sync sets it on both collections around its final
		/// saves.
		/// </summary>
		private bool isSyncSave = false;
		public bool IsSyncSave
		{
			get { return this.isSyncSave; }
			set { this.isSyncSave = value; }
		}
		
    /// <summary>
    /// Requires a non-null IncomingCollection. With ConflictDirective.RecordConflict, a missing
    /// conflict collection makes it return stats holding only CollectionName, before anything is
    /// loaded or changed. The counts it returns cover only the sides the direction changes.
    /// </summary>
    public AldaVio.ES.Common.SyncStats Sync(InputsCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection, AldaVio.ES.Common.ConflictDirective conflictDirective, AldaVio.GlobalDataAccess.InputsCollection conflictHereCollection, AldaVio.GlobalDataAccess.InputsCollection conflictThereCollection)
    {
      Stopwatch watch = new Stopwatch();
      
      watch.Start();
      
      // Progress counter that each later phase resets.
      int i = 0;

      AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();

      stats.CollectionName = base.es.Destination;

      if (IncomingCollection == null)
        throw new NullReferenceException("IncomingCollection cannot be null");

      if (conflictHereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.RecordConflict)
        return stats;

      if (conflictThereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.RecordConflict)
        return stats;

      if (SyncProgress != null)
      {
        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
      }
      
      // ************************** SET UP STATIC PRE-CONDITIONING LIST *********************** ///

      List<Inputs> ThisDeleteList = new List<Inputs>();
      // The "This" lists act on this collection and the "That" lists act on IncomingCollection;
      // delete lists hold rows matched by a tombstone.
      List<Inputs> ThatDeleteList = new List<Inputs>();
      List<Inputs> ThisSaveList = new List<Inputs>();
      List<Inputs> ThatSaveList = new List<Inputs>();
      
      // Pre-Conditioning Collections for Data Conflicts & Orphans

      List<Inputs> UpdateConflictsThis = new List<Inputs>(); // When a record has been updated in the other table
      List<Inputs> UpdateConflictsThat = new List<Inputs>(); // When a record has been updated in this table

      List<Inputs> ConflictsThis = new List<Inputs>(); // When a deleted record has been modified in this table
      List<Inputs> ConflictsThat = new List<Inputs>(); // When a deleted record has been modified in the other table

		  // ********************** CACHE STUFF FOR Parent FKs *********************** //

		  List<Guid> thisEquipmentKeys = new List<Guid>();
      // The equipment keys of this side's database are used to accept an FKEquip value only when
      // the parent row exists there; equipment rows with a null GUID are skipped.
      EquipmentCollection thisEquipment = new EquipmentCollection();
      thisEquipment.es.Connection.Name = base.es.Connection.Name;
      thisEquipment.LoadAll();
        
      foreach (Equipment e in thisEquipment)
      {
        if (e.EquipmentGUID != null)
          thisEquipmentKeys.Add(e.EquipmentGUID.Value);
      }
			
      List<Guid> thatEquipmentKeys = new List<Guid>();
      // The same key cache is built for the incoming side's database, used when rows are added
      // there.
      EquipmentCollection eq = new EquipmentCollection();
      eq.es.Connection.Name = IncomingCollection.es.Connection.Name;
      eq.LoadAll();
        
      foreach (Equipment ee in eq)
      {
        if (ee.EquipmentGUID != null)
          thatEquipmentKeys.Add(ee.EquipmentGUID.Value);
      }
		  // ********************* Build collections *********************** // 
      
      Dictionary<Guid, Inputs> ThisDictionary = this.GetDictionary();
      // GetDictionary calls LoadAll, so both collections are reloaded from their databases here
      // and any rows they held before Sync are replaced.
      Dictionary<Guid, Inputs> ThatDictionary = IncomingCollection.GetDictionary();
      
		  // ********************** CACHE TOMBSTONES *********************** //

			AldaVio.GlobalDataAccess.InputsTombstonesCollection ThisTombstones = this.GetTombstonesCollection();
			AldaVio.GlobalDataAccess.InputsTombstonesCollection ThatTombstones = IncomingCollection.GetTombstonesCollection();
			
			// Each side's tombstones are loaded from that side's own connection.
			ThisTombstones.LoadAll();
			ThatTombstones.LoadAll();

      // A tombstone removes its key from whichever dictionaries hold it and puts that row on the
      // side's delete list. The row is also recorded as a conflict when it was modified after the
      // deletion. For example, with a deletion at 10:00 and a row modified at 10:05, the row lands
      // in both ConflictsThis and ThisDeleteList. The lifted > gives false when either date is
      // null, so a null date is never a conflict.
      foreach (InputsTombstones dr in ThisTombstones)
      {
        if (dr.DeletedPK != null)
        {
          if (ThisDictionary.ContainsKey(dr.DeletedPK.Value))
          {
            if (ThisDictionary[dr.DeletedPK.Value].ModifiedOn > dr.DeletedDate)
              ConflictsThis.Add(ThisDictionary[dr.DeletedPK.Value]);

            ThisDeleteList.Add(ThisDictionary[dr.DeletedPK.Value]);
            ThisDictionary.Remove(dr.DeletedPK.Value);
          }
          if (ThatDictionary.ContainsKey(dr.DeletedPK.Value))
          {
            if (ThatDictionary[dr.DeletedPK.Value].ModifiedOn > dr.DeletedDate)
              ConflictsThat.Add(ThatDictionary[dr.DeletedPK.Value]);

            ThatDeleteList.Add(ThatDictionary[dr.DeletedPK.Value]);
            ThatDictionary.Remove(dr.DeletedPK.Value);
          }
        }
      }

      // Runs the same pass for the incoming side's tombstones; a key already handled above is gone
      // from the dictionaries, so it is not listed twice.
      foreach (InputsTombstones dr in ThatTombstones)
      {
        if (dr.DeletedPK != null)
        {
          if (ThisDictionary.ContainsKey(dr.DeletedPK.Value))
          {
            if (ThisDictionary[dr.DeletedPK.Value].ModifiedOn > dr.DeletedDate)
              ConflictsThis.Add(ThisDictionary[dr.DeletedPK.Value]);

            ThisDeleteList.Add(ThisDictionary[dr.DeletedPK.Value]);
            ThisDictionary.Remove(dr.DeletedPK.Value);
          }
          if (ThatDictionary.ContainsKey(dr.DeletedPK.Value))
          {
            if (ThatDictionary[dr.DeletedPK.Value].ModifiedOn > dr.DeletedDate)
              ConflictsThat.Add(ThatDictionary[dr.DeletedPK.Value]);

            ThatDeleteList.Add(ThatDictionary[dr.DeletedPK.Value]);
            ThatDictionary.Remove(dr.DeletedPK.Value);
          }
        }
      }
      
      // Rows only here are queued to be added there. Rows on both sides are queued to overwrite
      // there when this side's ModifiedOn is later by more than one second. For example, 10:00:03
      // against 10:00:01 is 2 s and is queued, while 10:00:01.5 against 10:00:01 is 0.5 s and is
      // left alone. The > check fails for null dates, so .Value is only read when both dates are
      // set.
      foreach (var x in ThisDictionary)
      {
        if (!ThatDictionary.ContainsKey(x.Key))
        {
          ThatSaveList.Add(x.Value);
        }
        
        if (ThatDictionary.ContainsKey(x.Key))
        {
          if (x.Value.ModifiedOn > ThatDictionary[x.Key].ModifiedOn)
          {
            // Only include the record if the modified dates
            // are more than 1 second apart

            if ((x.Value.ModifiedOn.Value - ThatDictionary[x.Key].ModifiedOn.Value).TotalSeconds > 1)
            {
              UpdateConflictsThat.Add(ThisDictionary[x.Key]);
            }
          }
        }
      }

      // Mirror of the previous pass: rows only on the incoming side are added here, and incoming
      // rows newer by more than a second replace this side's values.
      foreach (var x in ThatDictionary)
      {
        if (!ThisDictionary.ContainsKey(x.Key))
        {
          ThisSaveList.Add(x.Value);
        }
        
        if (ThisDictionary.ContainsKey(x.Key))
        {
          if (x.Value.ModifiedOn > ThisDictionary[x.Key].ModifiedOn)
          {
            // Only include the record if the modified dates
            // are more than 1 second apart
            
            if ((x.Value.ModifiedOn.Value - ThisDictionary[x.Key].ModifiedOn.Value).TotalSeconds > 1)
            {
              UpdateConflictsThis.Add(ThatDictionary[x.Key]);
            }
          }
        }
      }

      stats.CollectionName = base.es.Destination;
      // Counts are filled only for the sides this direction will change; the other side's fields
      // keep their defaults.
      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Import)
      {
        stats.RecordsAddedHere = ThisSaveList.Count;
        stats.RecordsConflictingHere = ConflictsThis.Count;
        stats.RecordsDeletedHere = ThisDeleteList.Count;
        stats.RecordsUpdatedHere = UpdateConflictsThis.Count;
      }

      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Export)
      {
        stats.RecordsAddedThere = ThatSaveList.Count;
        stats.RecordsConflictingThere = ConflictsThat.Count;
        stats.RecordsDeletedThere = ThatDeleteList.Count;
        stats.RecordsUpdatedThere = UpdateConflictsThat.Count;
      }

      stats.SyncDirection = syncDirection;
      
      // Writes the scan results and the time spent comparing to the console.
      Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
      Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
      Console.WriteLine("AddToThisList = " + ThisSaveList.Count);
      Console.WriteLine("AddToThatList = " + ThatSaveList.Count);
      Console.WriteLine("ReplaceinThisList = " + UpdateConflictsThis.Count);
      Console.WriteLine("ReplaceInThatList = " + UpdateConflictsThat.Count);
      Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
      Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);
      Console.WriteLine("Elapsed Time to scan for changes = " + watch.Elapsed.ToString());
      

			// ********************** MARK AS DELETED ITEMS IN THISLIST *********************** //

      i = 0;
      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Import)
      {
        // Rows are only marked deleted here; the deletes reach the database when the collection is
        // saved at the end.
        for (int n = ThisDeleteList.Count - 1; n >= 0; n--)
        {
          if (SyncProgress != null)
            SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThisDeleteList.Count - 1, i, "Deleting Items in This"));

          AldaVio.GlobalDataAccess.Inputs ent = ThisDeleteList[n];
          ent.MarkAsDeleted();
          i++;
      	}
			}

      // ********************** MARK AS DELETED ITEMS IN THATLIST *********************** //

      i = 0;
      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Export)
      {
        // Same marking for the incoming side, written when IncomingCollection is saved.
        for (int n = ThatDeleteList.Count - 1; n >= 0; n--)
        {
          if (SyncProgress != null)
            SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThatDeleteList.Count - 1, i, "Deleting Items in That"));

          AldaVio.GlobalDataAccess.Inputs ent = ThatDeleteList[n];
          ent.MarkAsDeleted();
          i++;
      	}
			}

			// ********************* ADD TO "THIS TABLE" *********************** // 
      
      i = 0;
      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Import)
      {

				// Each row found only on the incoming side becomes a new row here. Columns are
				// copied by property name when this entity's metadata has that column. FKEquip is
				// copied only when its parent exists in thisEquipmentKeys; otherwise it stays
				// unset and the row counts as orphaned here.
				foreach (AldaVio.GlobalDataAccess.Inputs ent in ThisSaveList)
				{
          if (SyncProgress != null)
            SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThisSaveList.Count, i++, "Adding Items in This"));
         
          AldaVio.GlobalDataAccess.Inputs newEnt = this.AddNew();
          
					foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
					{
            if (col.PropertyName.ToLower() == "fkequip")
            {
					    if (ent.FKEquip != null)
					    {
                if (ent.FKEquip != null)
                {
										if (thisEquipmentKeys.Contains(ent.FKEquip.Value))
                    {
                      newEnt.FKEquip = ent.FKEquip;
                    }
                    else
                    {
                      stats.RecordsOrphanedHere++;
                    }
								  }
					    }
              else
              {
                // A record with no parent key is counted as orphaned, as in the That branch.
                stats.RecordsOrphanedHere++;
              }
            }
            else if (newEnt.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
						{
              newEnt.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
            }
          }
          
          // Math.DivRem puts i modulo 100 into k. With a handler attached, i reaches 100 after the
          // hundredth row, so k is 0 and an intermediate Save(true) runs. Any exception from that
          // block is discarded and the loop goes on.
          int k=0;
          Math.DivRem(i, 100, out k);
          if (k == 0)
          {
            try
            {
              SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThisSaveList.Count, i++, "Saving"));
              Save(true);
            }
            catch (Exception)
            {
              
            }
          }
        }
      }

			// *************************** ADD TO "THAT" **************************** //
      
      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Export)
      {
        i=0;

				// Mirror of the add-here pass into IncomingCollection. It has no intermediate
				// saves, and a null or unknown FKEquip counts as orphaned there.
				foreach (AldaVio.GlobalDataAccess.Inputs ent in ThatSaveList)
				{
          if (SyncProgress != null)
            SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThatSaveList.Count, i++, "Adding Items in That"));

          AldaVio.GlobalDataAccess.Inputs newEnt = IncomingCollection.AddNew();
          
					foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
					{
            if (col.PropertyName.ToLower() == "fkequip")
            {
					    if (ent.FKEquip != null)
					    {
                if (ent.FKEquip != null)
                {
										// thatEquipmentKeys holds the equipment keys of the incoming side's
										// database, so the parent check runs against the side that
										// will receive the row.
										if (thatEquipmentKeys.Contains(ent.FKEquip.Value))
                    {
                      newEnt.FKEquip = ent.FKEquip;
                    }
                    else
                    {
                      stats.RecordsOrphanedThere++;
                    }
								  }
					    }
              else
              {
                stats.RecordsOrphanedThere++;
              }
            }
						
            else if ((newEnt.es.Meta.Columns.FindByColumnName(col.PropertyName)) != null)
						{
              newEnt.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
            }
          }
        }
      }
			
			// ********************* UPDATE TO "THIS TABLE" *********************** // 
      
      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Import)
      {
        i = 0;
				// Each newer incoming row overwrites the matching row here. Primary key columns
				// are skipped so the key never changes. FKEquip is copied whenever it is non-null,
				// with no parent check, and a null FKEquip keeps the existing value.
				foreach (AldaVio.GlobalDataAccess.Inputs ent in UpdateConflictsThis)
				{
          if (SyncProgress != null)
            SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(UpdateConflictsThis.Count, i++, "Replacing Items in This"));

          // The key came from ThisDictionary, which was built from this collection's loaded rows,
          // so the lookup finds the row.
          AldaVio.GlobalDataAccess.Inputs newEnt = this.FindByPrimaryKey(ent.InputGUID.Value);

					foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
					{
            if (col.PropertyName.ToLower() == "fkequip")
            {
					    if (ent.FKEquip != null)
					    {
                newEnt.FKEquip = ent.FKEquip;
					    }
            }
						
						else if (!col.IsInPrimaryKey && (newEnt.es.Meta.Columns.FindByColumnName(col.PropertyName) != null))
						{
              newEnt.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
            }
          }
        }
      }

			// ********************* UPDATE TO "THAT TABLE" *********************** // 
      
      if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
          syncDirection == AldaVio.ES.Common.SyncDirection.Export)
      {
        i = 0;
				foreach (AldaVio.GlobalDataAccess.Inputs ent in UpdateConflictsThat)
				{
          if (SyncProgress != null)
            SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(UpdateConflictsThat.Count, i++, "Replacing Items in That"));

          // Mirror for the incoming side: the matching incoming row takes this side's newer
          // values.
          AldaVio.GlobalDataAccess.Inputs newEnt = IncomingCollection.FindByPrimaryKey(ent.InputGUID.Value);

					foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
					{
            if (col.PropertyName.ToLower() == "fkequip")
            {
					    if (ent.FKEquip != null)
					    {
                newEnt.FKEquip = ent.FKEquip;
					    }
            }
						
						else if (!col.IsInPrimaryKey && (newEnt.es.Meta.Columns.FindByColumnName(col.PropertyName) != null))
						{
              newEnt.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
            }
          }
        }
      }




      // ********************* CONFLICTS IN THIS TABLE ****************************** //
      if (conflictHereCollection != null)
      {
        // Runs whenever a conflict collection is supplied, whatever the direction. Every column,
        // the key included, is copied into a new row of the conflict collection.
        for (i = 0; i < ConflictsThis.Count; i++)
        {
				  if (this.SyncProgress != null)
				  {
				  	this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ConflictsThis.Count, i, "Updating Conflicts Tables"));
				  }

          AldaVio.GlobalDataAccess.Inputs ent = ConflictsThis[i];
          AldaVio.GlobalDataAccess.Inputs newEnt = conflictHereCollection.AddNew();
          
					foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
					{						
            newEnt.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
          
          }
        }
          
        // The conflict rows are saved at once, before either main collection.
        conflictHereCollection.Save();
      }

      // ********************* CONFLICTS IN THAT TABLE ****************************** //
      if (conflictThereCollection != null)
      {
        for (i = 0; i < ConflictsThat.Count; i++)
        {
				  if (this.SyncProgress != null)
				  {
				  	this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ConflictsThat.Count, i, "Updating Conflicts Tables"));
				  }

          AldaVio.GlobalDataAccess.Inputs ent = ConflictsThat[i];
          AldaVio.GlobalDataAccess.Inputs newEnt = conflictThereCollection.AddNew();
          
					foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
					{						
            newEnt.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
          }
        }
          
        conflictThereCollection.Save();
      }

      // Both flags are set so the Save override does not restamp ModifiedOn. The copied values
      // then persist, and a later Sync sees both sides as equal instead of one as newer.
      isSyncSave = true;
      IncomingCollection.isSyncSave = true;

      // Only a dirty collection is saved, this side first; each save also saves that side's
      // tombstones first.
      if (this.IsDirty) this.Save();
      if (IncomingCollection.IsDirty) IncomingCollection.Save();

      isSyncSave = false;
      IncomingCollection.isSyncSave = false;

      watch.Stop();
      Console.WriteLine("Elapsed Time = " + watch.Elapsed.ToString());
      
      if (SyncProgress != null)
      {
        // The final event reports a fixed total of 10 and index 0.
        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(10, 0, "Done"));
      }

      // Falls back to the incoming count when this side is empty; for example, 0 rows here and 5
      // there gives 5.
      stats.FinalRecordCount = (this.Count == 0 ? IncomingCollection.Count : this.Count);

      stats.ElapsedTime = watch.Elapsed;
      
      return stats;
    }
		
		/// <summary>
		/// Tombstones are saved first, and any failure there is passed on, so the main save does
		/// not run.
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
		  
		  // Outside a sync save, rows flagged modified or dirty get ModifiedOn set to local
		  // DateTime.Now, and added rows get CreatedOn. Sync compares these values against
		  // tombstone dates and the other side.
		  if (!isSyncSave)
		  {
        foreach (Inputs rec in this)
        {
          if (rec.es.IsModified) rec.ModifiedOn = DateTime.Now;
          if (rec.es.IsDirty) rec.ModifiedOn = DateTime.Now;
          if (rec.es.IsAdded) rec.CreatedOn = DateTime.Now;
        }
		  }
		  
		  base.Save();
		}
		
		public override bool LoadAll()
		{
		  // Pending tombstone changes are discarded before the rows reload, so both collections
		  // reset together.
		  this.GetTombstonesCollection().RejectChanges();

      return base.LoadAll();
		}
		
		public override void RejectChanges()
		{
      // Tombstone changes are rejected along with the row changes.
      this.GetTombstonesCollection().RejectChanges();
      
		  base.RejectChanges();
		}
		
		/// <summary>
		/// Reloads the collection, then indexes it by InputGUID. A null InputGUID makes .Value
		/// throw InvalidOperationException, and a duplicate GUID makes Add throw ArgumentException.
		/// </summary>
		public Dictionary<Guid, Inputs> GetDictionary()
		{
		  this.LoadAll();
		  
		  Dictionary<Guid, Inputs> retDict = new Dictionary<Guid, Inputs>();
		  
		  foreach (Inputs ent in this)
		  {
		    retDict.Add(ent.InputGUID.Value, ent);
		  }
		  
		  return retDict;
		}

		public Inputs FindByPrimaryKey(System.Guid inputGUID)
		{
			// Scans the loaded rows linearly. It returns null when none match and throws
			// InvalidOperationException when more than one does.
			return this.SingleOrDefault(e => e.InputGUID == inputGUID);
		}
		
		public static implicit operator InputsCollectionProxyStub(InputsCollection coll)
		{
			// Wraps the collection in a new InputsCollectionProxyStub.
			return new InputsCollectionProxyStub(coll);
		}
		
		/// <summary>
		/// Packet type that hides the base one; the implicit conversions unwrap Collection or wrap
		/// a collection in a new packet.
		/// </summary>
		[DataContract]
		[KnownType(typeof(Inputs))]
		public new class InputsCollectionWCFPacket : esCollectionWCFPacket<InputsCollection>
		{
			public static implicit operator InputsCollection(InputsCollection.InputsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
			
			public static implicit operator InputsCollection.InputsCollectionWCFPacket(InputsCollection collection)
			{
				return new InputsCollection.InputsCollectionWCFPacket() { Collection = collection };
			}
			
		}

	}
}
