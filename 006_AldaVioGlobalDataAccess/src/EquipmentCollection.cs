using System;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Diagnostics;
using System.Runtime.Serialization;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Equipment table collection that adds two-way record sync between two databases, with
	/// deletion tracking through a companion tombstones table. Sync reads both sides in full, sorts
	/// records into delete, add, replace and conflict lists, then applies the lists by direction
	/// and saves. Save, LoadAll and RejectChanges are overridden so that the tombstones collection
	/// is handled together with the records.
	/// </summary>
	[Serializable]
    [CollectionDataContract]
    [DebuggerDisplay("Count = {Count}")]
    [System.Xml.Serialization.XmlType("EquipmentCollection")]
    public class EquipmentCollection : esEquipmentCollection
	{
		public EquipmentCollection()
		{

		}

        /// <summary>
        /// The connection element only provides a name. Collections created later in Sync copy this
        /// name to reach the same database.
        /// </summary>
        public EquipmentCollection(esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }

        /*-------------------------------------------*/
        #region "Sync Stuff"
        public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress;

        /// <summary>
        /// Created on first use and then reused, so Sync, Save, LoadAll and RejectChanges all act
        /// on the same tombstones instance.
        /// </summary>
        EquipmentTombstonesCollection tombstonesCollection = null;
        public EquipmentTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new EquipmentTombstonesCollection();
                // The tombstones collection is given this collection's own connection object, not
                // a copy of its name, so it reads and writes the same database as the records.
                tombstonesCollection.es.Connection = this.es.Connection;
            }
            return tombstonesCollection;
        }

        /// <summary>
        /// While true, Save keeps the ModifiedOn and CreatedOn values already on each record
        /// instead of stamping the current time. Sync sets it so that copied timestamps from the
        /// other side are kept.
        /// </summary>
        private bool isSyncSave = false;
        public bool IsSyncSave
        {
            get { return isSyncSave; }
            set { isSyncSave = value; }
        }
        
        /// <summary>
        /// Performs a simple sync operation, syncing the HERE and THERE collections nondirectionally, updating the IncomingCollection, resolving conflicts
        /// based on dates in the record.
        /// </summary>
        /// <param name="IncomingCollection">This is the source EquipmentCollection that will be synchronized with this collection.</param>
        /// <param name="syncDirection">The direction that synchronization will occur.  Make sure you include the correct conflict resolution option for this direction.</param>
        /// <param name="conflictDirective">Determines how conflicts are to be handled.</param>
        /// <param name="conflictHereCollection">A collection of records that will contain copies of the offending records from this collection.  If this is null, no changes will be recorded.</param>
        /// <param name="conflictThereCollection">A collection of records that will contain copies of the offending records from the incoming collection.  If this is null, no changes will be recorded.</param>
        /// <returns>A SyncStats object containing the results of the sync operation.</returns>
        public AldaVio.ES.Common.SyncStats Sync(EquipmentCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection,
            AldaVio.ES.Common.ConflictDirective conflictDirective, EquipmentCollection conflictHereCollection, EquipmentCollection conflictThereCollection)
        {
            /// Step 1, record the start time
            Stopwatch sw = new Stopwatch();
            sw.Start();
            AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();
            // Step 0, make sure everything is good to go
            stats.CollectionName = this.es.Destination;
            // Checked before any other work, but after CollectionName has been set on the stats.
            if (IncomingCollection == null)
                throw new NullReferenceException("IncomingCollection cannot be null");
            // With the Default directive, a missing conflict collection on either side ends the
            // call here. Nothing is compared or written, and the stats carry only CollectionName;
            // ElapsedTime is not filled in.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.Default)
                return stats;
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.Default)
                return stats;


            // Progress is reported as (total, current, message). At the start the total is this
            // collection's in-memory count, before GetDictionary reloads it below.
            if (this.SyncProgress != null)
                SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));

            List<Equipment> ThisDeleteList = new List<Equipment>();
            List<Equipment> ThatDeleteList = new List<Equipment>();
            List<Equipment> AddToThisList = new List<Equipment>();
            List<Equipment> AddToThatList = new List<Equipment>();
            List<Equipment> ReplaceinThisList = new List<Equipment>();
            List<Equipment> ReplaceInThatList = new List<Equipment>();
            List<Equipment> ConflictsThis = new List<Equipment>();
            List<Equipment> ConflictsThat = new List<Equipment>();

            // Step 2, build the context data
            List<Guid> ThisFKs = new List<Guid>();
            // Manufacturer GUIDs are collected from each side's own database. Later, a foreign key
            // is copied only if the target side has that manufacturer. Rows with a null ManuGUID
            // are skipped.
            ManufacturersCollection manuCollection = new ManufacturersCollection();
            manuCollection.es.Connection.Name = this.es.Connection.Name;
            manuCollection.LoadAll();
            foreach (Manufacturers r in manuCollection)
            {
                if (r.ManuGUID != null)
                    ThisFKs.Add(r.ManuGUID.Value);
            }

            List<Guid> ThatFKs = new List<Guid>();
            manuCollection = new ManufacturersCollection();
            // A new collection is used for the incoming side so that it can point at the incoming
            // connection name.
            manuCollection.es.Connection.Name = IncomingCollection.es.Connection.Name;
            manuCollection.LoadAll();
            foreach (Manufacturers r in manuCollection)
            {
                if (r.ManuGUID != null)
                    ThatFKs.Add(r.ManuGUID.Value);
            }

            //setup dictionaries to compare based on PK
            Dictionary<Guid,Equipment> ThisDict = this.GetDictionary();
            // GetDictionary calls LoadAll on each collection, so both sides are reloaded from
            // their databases at this point. Any pending tombstone changes are discarded, and a
            // duplicate or null EquipmentGUID throws.
            Dictionary<Guid, Equipment> ThatDict = IncomingCollection.GetDictionary();

            EquipmentTombstonesCollection ThisTombstones = this.GetTombstonesCollection() ;
            EquipmentTombstonesCollection ThatTombstones = IncomingCollection.GetTombstonesCollection() ;
            // Tombstones from both sides are read. Every tombstone, from either table, is then
            // applied to both sides.
            ThisTombstones.LoadAll();
            ThatTombstones.LoadAll();
            foreach (EquipmentTombstones t in ThisTombstones)
            {

                if (t.DeletedPK != null)
                {              

                    // A tombstoned record that still exists is always queued for deletion. If it
                    // was edited after the deletion time, it is also listed as a conflict. For
                    // example, DeletedDate 10:00 and ModifiedOn 10:05 gives a conflict plus a
                    // delete. A null date on either side makes the comparison false, so there is
                    // no conflict.
                    if (ThisDict.ContainsKey(t.DeletedPK.Value))
                    {
                        if (ThisDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                            ConflictsThis.Add(ThisDict[t.DeletedPK.Value]);
                        ThisDeleteList.Add(ThisDict[t.DeletedPK.Value]);
                        // Removing the entry keeps the record out of the add and replace passes
                        // below. It also means that a PK found in both tombstone tables is queued
                        // only once, because the second loop no longer finds it.
                        ThisDict.Remove(t.DeletedPK.Value);
                    }
                    if (ThatDict.ContainsKey(t.DeletedPK.Value))
                    {
                        if (ThatDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                            ConflictsThat.Add(ThatDict[t.DeletedPK.Value]);
                        ThatDeleteList.Add(ThatDict[t.DeletedPK.Value]);
                        ThatDict.Remove(t.DeletedPK.Value);

                    }
                }
            }

            // Same handling as the loop above, for the incoming side's tombstones.
            foreach (EquipmentTombstones t in ThatTombstones)
            {
                if (t.DeletedPK != null)
                {

                    if (ThisDict.ContainsKey(t.DeletedPK.Value))
                    {
                        if (ThisDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                            ConflictsThis.Add(ThisDict[t.DeletedPK.Value]);
                        ThisDeleteList.Add(ThisDict[t.DeletedPK.Value]);
                        ThisDict.Remove(t.DeletedPK.Value);
                    }
                    if (ThatDict.ContainsKey(t.DeletedPK.Value))
                    {
                        if (ThatDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                            ConflictsThat.Add(ThatDict[t.DeletedPK.Value]);
                        ThatDeleteList.Add(ThatDict[t.DeletedPK.Value]);
                        ThatDict.Remove(t.DeletedPK.Value);
                    }
                }
            }

            foreach (KeyValuePair<Guid, Equipment> p in ThisDict)
            {    
                    // A PK that exists only here is queued to be added there.
                    if (!ThatDict.ContainsKey( p.Key))
                        AddToThatList.Add(p.Value);

                    if (ThatDict.ContainsKey(p.Key))
                    {
                        // Replace only when this copy is newer by more than one second. For
                        // example, 12:00:03 against 12:00:01.5 is 1.5 s, so it is queued; a gap of
                        // exactly 1 s is not. If either ModifiedOn is null, the lifted comparison
                        // is false, so .Value below is reached only when both values are present.
                        if (p.Value.ModifiedOn > ThatDict[p.Key].ModifiedOn)
                        {
                            var u = (p.Value.ModifiedOn.Value - ThatDict[p.Key].ModifiedOn.Value);
                            if (u.TotalSeconds > 1)
                                ReplaceInThatList.Add(ThisDict[p.Key]);
                        }
                    }
            }

            foreach (KeyValuePair<Guid, Equipment> p in ThatDict)
            {
                // Mirror of the pass above. Incoming-only PKs are added here, and incoming records
                // newer by more than one second replace the local ones.
                if (!ThisDict.ContainsKey(p.Key))
                    AddToThisList.Add(p.Value);

                    if (ThisDict.ContainsKey(p.Key))
                    {
                        if (p.Value.ModifiedOn > ThisDict[p.Key].ModifiedOn)
                        {
                            var u = (p.Value.ModifiedOn.Value - ThisDict[p.Key].ModifiedOn.Value);
                            if (u.TotalSeconds > 1)
                                ReplaceinThisList.Add(ThatDict[p.Key]);
                        }
                    }
            }

            // Step 3, Report Here
            stats.CollectionName = this.es.Destination;
            // Import applies changes to this collection only and Export applies them to the
            // incoming one only; Bidirectional does both. Stats for a side that is not written
            // stay at zero.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
            // Counts are the sizes of the queued lists. Orphan counts are added later, during the
            // copy passes.
            stats.RecordsAddedHere = AddToThisList.Count;            
            stats.RecordsConflictingHere = ConflictsThis.Count;
            stats.RecordsDeletedHere = ThisDeleteList.Count;
            stats.RecordsUpdatedHere = ReplaceinThisList.Count;
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                    stats.RecordsAddedThere = AddToThatList.Count;
                    stats.RecordsConflictingThere = ConflictsThat.Count;
                    stats.RecordsDeletedThere = ThatDeleteList.Count;
                    stats.RecordsUpdatedThere = ReplaceInThatList.Count;
            }
            stats.SyncDirection = syncDirection;
            

            // Console diagnostics with the raw list sizes. Unlike the stats above, these are
            // printed whatever the direction.
            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
            Console.WriteLine("AddToThisList = " + AddToThisList.Count);
            Console.WriteLine("AddToThatList = " + AddToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
            Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);
            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());


            // Step 4, execute synchronization

            int i = 0;
            int j = 0;
            
            /// First, do all of the deletes
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                // Records are marked from last to first, while j counts up from 0. The reported
                // total is Count - 1, so the last report for 3 items is (2, 2).
                for (int cnt = ThisDeleteList.Count -1; cnt >=0 ; cnt--)
                {
                    if (this.SyncProgress != null)
                        SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, j, "Deleting Items in This"));

                    Equipment s = ThisDeleteList[cnt];
                    // This only marks the record; the delete reaches the database at the Save in
                    // step 5.
                    s.MarkAsDeleted();
                    j++;
                }
            }
            j = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                for (int cnt = ThatDeleteList.Count-1; cnt >=0 ; cnt--)
                {
                    if (this.SyncProgress != null)
                        SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, j, "Deleting Items in That"));
                    Equipment s = ThatDeleteList[cnt];
                    s.MarkAsDeleted();
                    j++;
                }
            }
            /// Second, do all of the additions
            i = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
            foreach (Equipment altEquipment in AddToThisList)
            {
                if (this.SyncProgress != null)
                    SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, i++, "Adding Items in This"));

                // New row in this collection. Every column is copied by metadata, and that
                // includes EquipmentGUID, through the final else branch, so the record keeps the
                // same PK on both sides.
                Equipment TEquipment = this.AddNew();
                foreach (esColumnMetadata col in altEquipment.es.Meta.Columns)
                {
                    // Column names are matched in lower case. If the source's manufacturer is
                    // unknown here, the foreign key is left unset and counted as orphaned. A null
                    // foreign key is not copied and not counted.
                    if (col.PropertyName.ToLower() == "fkmanufacturer")
                    {
                        if (altEquipment.FKManufacturer != null)
                        {
                            if (ThisFKs.Contains(altEquipment.FKManufacturer.Value))
                                TEquipment.FKManufacturer = altEquipment.FKManufacturer;
                            else //data integrity violation
                                stats.RecordsOrphanedHere++;
                        }                        
                    }
                    else if (col.PropertyName.ToLower() == "sku")
                    {
                        TEquipment.Sku = altEquipment.Sku;
                    }
                    else if (col.PropertyName.ToLower().Contains("btu"))
                    {
                        TEquipment.Btu = altEquipment.Btu;
                    }
                    else if (TEquipment.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        TEquipment.SetColumn(col.PropertyName, altEquipment.GetColumn(col.PropertyName));

                }
            }
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                i = 0;
            foreach (Equipment altEquipment in AddToThatList)
            {
                if (this.SyncProgress != null)
                    SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, i++, "Adding Items in That"));
                // Same copy rules as the block above, but the new row goes into the incoming
                // collection and foreign keys are checked against that side's manufacturers.
                Equipment TEquipment = IncomingCollection.AddNew();
                foreach (esColumnMetadata col in altEquipment.es.Meta.Columns)
                {
                    if (col.PropertyName.ToLower() == "fkmanufacturer")
                    {
                        if (altEquipment.FKManufacturer != null)
                        {
                            if (ThatFKs.Contains(altEquipment.FKManufacturer.Value))
                                TEquipment.FKManufacturer = altEquipment.FKManufacturer;
                            else //data integrity violation
                                stats.RecordsOrphanedThere++;
                        }
                    }
                    else if (col.PropertyName.ToLower() == "sku")
                    {
                        TEquipment.Sku = altEquipment.Sku;
                    }
                    else if (col.PropertyName.ToLower().Contains("btu"))
                    {
                        TEquipment.Btu = altEquipment.Btu;
                    }
                    else if (TEquipment.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        TEquipment.SetColumn(col.PropertyName, altEquipment.GetColumn(col.PropertyName));
                }
            }
            }
            
            // Set before the update passes. Save honours it, so edited records keep the ModifiedOn
            // copied from the newer side and are not restamped with the current time.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;
            /// Third, do all of the updates.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                i = 0;
            foreach (Equipment altEquipment in ReplaceinThisList)
            {
                if (this.SyncProgress != null)
                    SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count , i++, "Replacing Items in This"));
                    // This is an *edit*, search for this in the current collection by PK
                    Equipment TEquipment = this.FindByPrimaryKey(altEquipment.EquipmentGUID.Value);
                    // Use metadata to make sure we are only copying pertinent columns as we may be dealing with Access in the future
                    foreach (esColumnMetadata col in altEquipment.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)  // don't copy PK as it should already be in here
                        {
                            if (col.PropertyName.ToLower() == "fkmanufacturer")
                            {
                                if (altEquipment.FKManufacturer != null)
                                {
                                    if (ThisFKs.Contains(altEquipment.FKManufacturer.Value))
                                    {
                                        // The foreign key is assigned only when the value differs.
                                        if (TEquipment.FKManufacturer != altEquipment.FKManufacturer)
                                            TEquipment.FKManufacturer = altEquipment.FKManufacturer;
                                    }
                                    else //data integrity violation
                                        stats.RecordsOrphanedHere++;
                                }
                                
                            }
                            else if (col.PropertyName.ToLower() == "sku")
                            {
                                TEquipment.Sku = altEquipment.Sku;
                            }
                            else if (col.PropertyName.ToLower().Contains("btu"))
                            {
                                TEquipment.Btu = altEquipment.Btu;
                            }
                            else if (TEquipment.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                                TEquipment.SetColumn(col.PropertyName, altEquipment.GetColumn(col.PropertyName));
                        }
                    }

                }
            }

            Console.WriteLine("_________________________________________________________________");

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                i = 0;
                foreach (Equipment altEquipment in ReplaceInThatList)
                {
                    if (this.SyncProgress != null)
                        SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, i++, "Replacing Items in That"));
                    // This is an *edit*, search for this in the current collection by PK
                    Equipment TEquipment = IncomingCollection.FindByPrimaryKey(altEquipment.EquipmentGUID.Value);
                    // If the incoming collection has no record with this PK, the update is
                    // skipped.
                    if (TEquipment != null)
                    {
                        // Use metadata to make sure we are only copying pertinent columns as we may be dealing with Access in the future
                        foreach (esColumnMetadata col in altEquipment.es.Meta.Columns)
                        {
                            if (!col.IsInPrimaryKey)  // don't copy PK as it should already be in here
                            {
                                if (col.PropertyName.ToLower() == "fkmanufacturer")
                                {
                                    if (altEquipment.FKManufacturer != null)
                                    {
                                        if (ThatFKs.Contains(altEquipment.FKManufacturer.Value))
                                            TEquipment.FKManufacturer = altEquipment.FKManufacturer;
                                        else //data integrity violation
                                            stats.RecordsOrphanedThere++;
                                    }
                                }
                                else if (col.PropertyName.ToLower() == "sku")
                                {
                                    TEquipment.Sku = altEquipment.Sku;
                                }
                                else if (col.PropertyName.ToLower().Contains("btu"))
                                {
                                    TEquipment.Btu = altEquipment.Btu;
                                }
                                else if (TEquipment.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                                    TEquipment.SetColumn(col.PropertyName, altEquipment.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
            }
            // Fourth, register conflicts
            i = 0;
            // Conflicts are recorded whenever a conflict collection is given, whatever the sync
            // direction. Each conflict copy is filled column by column and saved right away. This
            // happens before the main records are saved, and the copy goes through that
            // collection's own Save override.
            if (conflictHereCollection != null)
            {
                foreach (Equipment conflict in ConflictsThis)
                {
                    if (this.SyncProgress != null)
                        SyncProgress(this, new DALProgressEventArgs(ConflictsThis.Count, i++, "Updating Conflicts Tables"));
                    Equipment s = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata col in conflict.es.Meta.Columns)
                    {
                        if (s.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            s.SetColumn(col.PropertyName, conflict.GetColumn(col.PropertyName));
                    }
                }
                // The conflict collection's own IsSyncSave flag is not set by this method. Unless
                // it is already true, Save stamps the current time on the copies.
                conflictHereCollection.Save();

            }
            i = 0;
            if (conflictThereCollection != null)
            {
                foreach (Equipment conflict in ConflictsThat)
                {
                    if (this.SyncProgress != null)
                        SyncProgress(this, new DALProgressEventArgs(ConflictsThat.Count, i++, "Updating Conflicts Tables"));
                    Equipment s = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata col in conflict.es.Meta.Columns)
                    {
                        if (s.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            s.SetColumn(col.PropertyName, conflict.GetColumn(col.PropertyName));
                    }
                }
                conflictThereCollection.Save();
            }
            

            // Step 5, save the changes
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;
            if (this.IsDirty)
                this.Save();
            if (IncomingCollection.IsDirty)
                IncomingCollection.Save();


            // Cleared so that later ordinary saves stamp ModifiedOn and CreatedOn again.
            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            //// Step 6, record our end time
            sw.Stop();
            Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());

            // The final event reports a total of 10 and a current value of 0.
            if (this.SyncProgress != null)
                this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));

            // If this collection is empty after the sync, the incoming count is reported instead.
            // For example, 0 here and 25 there gives 25.
            stats.FinalRecordCount = (this.Count == 0 ? IncomingCollection.Count : this.Count);
            stats.ElapsedTime = sw.Elapsed;
            return stats;
        }
        #endregion

        /// <summary>
        /// Tombstones are saved first. Any exception from that save is passed on, and the record
        /// save does not run.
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


            // Outside a sync, a modified or dirty record gets ModifiedOn set to now, and an added
            // record gets CreatedOn set. An added record that is also reported dirty gets both.
            if (!this.isSyncSave)
            {
                foreach (Equipment r in this)
                {
                    if (r.es.IsModified)
                        r.ModifiedOn = DateTime.Now;
                    if (r.es.IsDirty)
                        r.ModifiedOn = DateTime.Now;
                    if (r.es.IsAdded)
                        r.CreatedOn = DateTime.Now;
                }
            }
                base.Save();
        }

        public override bool LoadAll()
        {
            // Pending tombstone changes are discarded before the records are reloaded, so the two
            // collections stay in step.
            GetTombstonesCollection().RejectChanges();
            return base.LoadAll();

        }

        /// <summary>
        /// Tombstone changes are rolled back together with the record changes.
        /// </summary>
        public override void RejectChanges()
        {
            GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        public Dictionary<Guid, Equipment> GetDictionary()
        {
            // Reloads the collection from its database first. Records are keyed by EquipmentGUID;
            // a duplicate key makes Dictionary.Add throw, and a null GUID makes .Value throw.
            this.LoadAll();
            Dictionary<Guid, Equipment> returnValue = new Dictionary<Guid, Equipment>();

            foreach (Equipment r in this)
            {
                returnValue.Add(r.EquipmentGUID.Value, r);
            }

            return returnValue;

        }

        public Equipment FindByPrimaryKey(Guid equipmentGUID)
        {
            // Searches only the rows already in memory. Returns null if there is no match, and
            // SingleOrDefault throws if more than one row has the GUID.
            return this.SingleOrDefault(e => e.EquipmentGUID == equipmentGUID);

        }

        public static implicit operator EquipmentCollectionProxyStub(EquipmentCollection coll)
        {
            // Wraps the collection in a new proxy stub each time it is converted.
            return new EquipmentCollectionProxyStub(coll);
        }

        #region "Custom Methods"
        // Move non ORM methods (responsible for maintaining context) in here
        public Equipment FindByEquipmentName(string name)
        {
            // A null or empty name returns null without searching. Otherwise the first record
            // whose name matches, ignoring case through ToLower, is returned.
            if(string.IsNullOrEmpty(name))
                return null;   
            foreach (Equipment e in this)
            {
                if (e.EquipmentName.ToLower() == name.ToLower())
                    return e;
            }
            return null;
        }

        public bool LoadDuplicateEquipment()
        {

            // Runs raw SQL that returns one row per ManufacturerID and EquipmentName pair that
            // occurs more than once. The rows carry only those two columns plus the count, not
            // full Equipment records.
            return this.Load(esQueryType.Text, "select EquipmentName, ManufacturerID, count(EquipmentName) from Equipment group by  ManufacturerID, EquipmentName having count(EquipmentName) > 1");
        }
        
		#endregion

        #region "Wrapper Class"

        /// <summary>
        /// Wrapper used for data-contract transfer. The implicit conversions let an
        /// EquipmentCollection and the packet be used in place of each other; converting back
        /// returns the wrapped collection itself.
        /// </summary>
        [DataContract]
        [KnownType(typeof(Equipment))]
        public class EquipmentCollectionWCFPacket : esCollectionWCFPacket<EquipmentCollection>
        {
            public static implicit operator EquipmentCollection(EquipmentCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            public static implicit operator EquipmentCollectionWCFPacket(EquipmentCollection collection)
            {
                return new EquipmentCollectionWCFPacket { Collection = collection };
            }
        }

		#endregion	

	}
}
