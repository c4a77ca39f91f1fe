/*
 * Synchronises two sets of RevisionNo records keyed by DbRevGUID and saves the result on each
 * side. Sync loads both sides and their tombstones, and collects for deletion every record named
 * by a tombstone on either side. Records modified after their deletion date are also flagged as
 * conflicts. It then adds records missing on one side and copies records that are more than one
 * second newer over the older copy, changing only the sides that SyncDirection allows. Conflicts
 * go to the supplied conflict collections, which are saved before either side. Save writes pending
 * tombstones first and, unless the isSyncSave flag is set, stamps ModifiedOn and CreatedOn.
 */
using System.Collections.Generic;
using System.Linq;

namespace AldaVio.GlobalDataAccess
{

	[System.Serializable]
	[System.Runtime.Serialization.CollectionDataContract]
	[System.Xml.Serialization.XmlType("RevisionNoCollection")]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class RevisionNoCollection : esRevisionNoCollection, IEnumerable<RevisionNo>
	{
        /// <summary>
        /// Created on the first call to GetTombstonesCollection and reused after that, so Save,
        /// LoadAll, RejectChanges and Sync all work on the same tombstone rows.
        /// </summary>
        private RevisionNoTombstonesCollection tombstonesCollection = null;

        public RevisionNoCollection() { }

        /// <summary>
        /// Only the connection name is taken from the element.
        /// </summary>
        public RevisionNoCollection(EntitySpaces.Interfaces.esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }

        /// <summary>
        /// Raised throughout Sync with a maximum, a current value and a phase text; each raise is
        /// skipped when nothing has subscribed.
        /// </summary>
        public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress;

        /// <summary>
        /// Builds the tombstone collection lazily and gives it this collection's connection object,
        /// so tombstones are read and saved through the same connection as the records.
        /// </summary>
        public RevisionNoTombstonesCollection GetTombstonesCollection()
        {
            if (tombstonesCollection == null)
            {
                tombstonesCollection = new RevisionNoTombstonesCollection();
                tombstonesCollection.es.Connection = base.es.Connection;
            }
            return this.tombstonesCollection;
        }

        private bool isSyncSave = false;

        /// <summary>
        /// Set to true by Sync only while it saves both sides, so Save keeps the ModifiedOn and
        /// CreatedOn values copied from the other side instead of stamping the current time.
        /// </summary>
        public bool IsSyncSave
        {
            get { return isSyncSave; }
            set { isSyncSave = value; }
        }

        /// <summary>
        /// Compares this collection with IncomingCollection and applies the differences: Import
        /// changes only this side, Export only the incoming side, Bidirectional both. Deleted
        /// records that were newer than their tombstone are copied into whichever conflict
        /// collections are supplied. conflictDirective is used only by the early-return checks
        /// below. The returned stats hold counts for the changed sides, the final record count and
        /// the elapsed time.
        /// </summary>
        public AldaVio.ES.Common.SyncStats Sync(RevisionNoCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection, AldaVio.ES.Common.ConflictDirective conflictDirective, RevisionNoCollection conflictHereCollection, RevisionNoCollection conflictThereCollection)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();
            stats.CollectionName = this.es.Destination;
            
            //Sanity Checks
            if (IncomingCollection == null) { throw new System.NullReferenceException("IncomingCollection cannot be null"); }
            // With the abort directive and a missing conflict collection, Sync returns at once:
            // the stats carry only CollectionName, and nothing is loaded, compared or saved.
            if (conflictHereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.ConflictThrowErrorAndAbortSync) { return stats; }
            if (conflictThereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.ConflictThrowErrorAndAbortSync) { return stats; }

            //Creates a list of records to be deleted in each collection.
            if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(this.Count, 0, "Beginning Comparison")); }

            // This lists change this collection and That lists change IncomingCollection. The add
            // and replace lists hold the source record from the opposite side whose values are
            // copied over.
            List<RevisionNo> listOfThisToDelete = new List<RevisionNo>();
            List<RevisionNo> listOfThatToDelete = new List<RevisionNo>();
            List<RevisionNo> listOfThisToAdd = new List<RevisionNo>();
            List<RevisionNo> listOfThatToAdd = new List<RevisionNo>();
            List<RevisionNo> listOfThisToReplace = new List<RevisionNo>();
            List<RevisionNo> listOfThatToReplace = new List<RevisionNo>();
            List<RevisionNo> listOfThisConflictedRecords = new List<RevisionNo>();
            List<RevisionNo> listOfThatConflictedRecords = new List<RevisionNo>();

            // Each call reloads its collection through LoadAll and keys the rows by DbRevGUID; a
            // repeated or missing DbRevGUID makes GetDictionary throw, so Sync stops before
            // changing anything.
            Dictionary<System.Guid, RevisionNo> dictThis = this.GetDictionary();
            Dictionary<System.Guid, RevisionNo> dictThat = IncomingCollection.GetDictionary();

            RevisionNoTombstonesCollection tsThis = this.GetTombstonesCollection();
            RevisionNoTombstonesCollection tsThat = IncomingCollection.GetTombstonesCollection();

            // Each tombstone row gives the key of a deleted record and the time it was deleted.
            tsThis.LoadAll(); // Tombstones
            tsThat.LoadAll(); // Tombstones

            // A tombstone on either side deletes the matching record on both sides. A record whose
            // ModifiedOn is later than DeletedDate is still deleted but is also listed as a
            // conflict. Removing the key from the dictionary keeps the record out of the add and
            // replace passes. A second tombstone with the same key then finds nothing, so each
            // record is listed for deletion at most once.
            foreach (RevisionNoTombstones tomb in tsThis)
            {
                if (tomb.DeletedPK != null)
                {
                    if (dictThis.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (dictThis[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            listOfThisConflictedRecords.Add(dictThis[tomb.DeletedPK.Value]);
                        }
                        listOfThisToDelete.Add(dictThis[tomb.DeletedPK.Value]);
                        dictThis.Remove(tomb.DeletedPK.Value);
                    }
                    if (dictThat.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (dictThat[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            listOfThatConflictedRecords.Add(dictThat[tomb.DeletedPK.Value]);
                        }
                        listOfThatToDelete.Add(dictThat[tomb.DeletedPK.Value]);
                        dictThat.Remove(tomb.DeletedPK.Value);
                    }
                }
            }

            // Same pass over the incoming side's tombstones; keys already removed by the first
            // pass are skipped.
            foreach (RevisionNoTombstones tomb in tsThat)
            {
                if (tomb.DeletedPK != null)
                {
                    if (dictThis.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (dictThis[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            listOfThisConflictedRecords.Add(dictThis[tomb.DeletedPK.Value]);
                        }
                        listOfThisToDelete.Add(dictThis[tomb.DeletedPK.Value]);
                        dictThis.Remove(tomb.DeletedPK.Value);
                    }
                    if (dictThat.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (dictThat[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            listOfThatConflictedRecords.Add(dictThat[tomb.DeletedPK.Value]);
                        }
                        listOfThatToDelete.Add(dictThat[tomb.DeletedPK.Value]);
                        dictThat.Remove(tomb.DeletedPK.Value);
                    }
                }
            }

            // Records found only on this side are queued for adding to the incoming side. A record
            // present on both sides is copied over the incoming copy only when this copy is newer
            // by more than one second.
            foreach (System.Collections.Generic.KeyValuePair<System.Guid, RevisionNo> kvp in dictThis)
            {
                if (!dictThat.ContainsKey(kvp.Key)) { listOfThatToAdd.Add(kvp.Value); }

                if (dictThat.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > dictThat[kvp.Key].ModifiedOn)
                    {
                        // Example: ModifiedOn 12:00:02.5 here against 12:00:01.0 there is 1.5 s
                        // apart, so the incoming copy is replaced; 12:00:01.8 against 12:00:01.0
                        // is 0.8 s and nothing happens. Equal or older times already fail the
                        // outer test.
                        if (((System.DateTime)kvp.Value.ModifiedOn - (System.DateTime)dictThat[kvp.Key].ModifiedOn).TotalSeconds > 1.0)     // 1 second resolution
                        {
                            listOfThatToReplace.Add(dictThis[kvp.Key]);
                        }
                    }
                }
            }

            // Mirror of the pass above. At most one of the two passes can pick a given key, since
            // each needs its own side to be strictly newer.
            foreach (System.Collections.Generic.KeyValuePair<System.Guid, RevisionNo> kvp in dictThat)
            {
                if (!dictThis.ContainsKey(kvp.Key)) { listOfThisToAdd.Add(kvp.Value); }

                if (dictThis.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > dictThis[kvp.Key].ModifiedOn)
                    {
                        if (((System.DateTime)kvp.Value.ModifiedOn - (System.DateTime)dictThis[kvp.Key].ModifiedOn).TotalSeconds > 1.0)     // 1 second resolution
                        {
                            listOfThisToReplace.Add(dictThat[kvp.Key]);
                        }
                    }
                }
            }

            //Check for number of changes in both This and That, used to generate SyncStat info.
            stats.CollectionName = this.es.Destination;
            // Counts are recorded only for the sides the direction lets Sync change; the other
            // side's counts keep their defaults. The conflict counts follow this rule too,
            // although the conflict collections below are filled whatever the direction.
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                stats.RecordsAddedHere = listOfThisToAdd.Count;
                stats.RecordsConflictingHere = listOfThisConflictedRecords.Count;
                stats.RecordsDeletedHere = listOfThisToDelete.Count;
                stats.RecordsUpdatedHere = listOfThisToReplace.Count;
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                stats.RecordsAddedThere = listOfThatToAdd.Count;
                stats.RecordsConflictingThere = listOfThatConflictedRecords.Count;
                stats.RecordsDeletedThere = listOfThatToDelete.Count;
                stats.RecordsUpdatedThere = listOfThatToReplace.Count;
            }

            stats.SyncDirection = syncDirection;

            //**************************SYNCHRONISATION OF RECORDS BEGINS************************

            System.Console.WriteLine("ThisDeleteList = " + listOfThisToDelete.Count);
            System.Console.WriteLine("ThatDeleteList = " + listOfThatToDelete.Count);
            System.Console.WriteLine("AddToThisList = " + listOfThisToAdd.Count);
            System.Console.WriteLine("AddToThatList = " + listOfThatToAdd.Count);
            System.Console.WriteLine("ReplaceinThisList = " + listOfThisToReplace.Count);
            System.Console.WriteLine("ReplaceInThatList = " + listOfThatToReplace.Count);
            System.Console.WriteLine("ConflictsThis = " + listOfThisConflictedRecords.Count);
            System.Console.WriteLine("ConflictsThat = " + listOfThatConflictedRecords.Count);

            System.Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());

            int progressValue = 0;
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                // Deletion only marks records; the rows go when this side is saved at the end. The
                // reported maximum is Count - 1, and the last raised value equals it.
                for (int i = listOfThisToDelete.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs((listOfThisToDelete.Count - 1), progressValue, "Deleting Items in This")); }
                    RevisionNo DeleteObject = listOfThisToDelete[i];
                    DeleteObject.MarkAsDeleted();  // Mark for Bulk Delete
                    progressValue++;
                }
            }

            progressValue = 0;

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                // Records of the incoming side are marked here and removed when IncomingCollection
                // is saved below.
                for (int i = listOfThatToDelete.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs((listOfThatToDelete.Count - 1), progressValue, "Deleting Items in That")); }
                    RevisionNo DeleteObject = listOfThatToDelete[i];
                    DeleteObject.MarkAsDeleted();   // Mark for Bulk Delete
                    progressValue++;
                }
            }

            progressValue = 0;
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                foreach (RevisionNo obj in listOfThisToAdd)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(listOfThisToAdd.Count, progressValue++, "Adding Items in This")); }
                    // The new row gets every column of the source record, primary-key columns
                    // included, so the added copy keeps the same DbRevGUID as its source.
                    RevisionNo newObj = this.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata colmeta in obj.es.Meta.Columns)
                    {
                        newObj.SetColumn(colmeta.PropertyName, obj.GetColumn(colmeta.PropertyName));
                    }
                }
            }
            
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {

                progressValue = 0;
                foreach (RevisionNo obj in listOfThatToAdd)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(listOfThatToAdd.Count, progressValue++, "Adding Items in That")); }
                    // Same full-column copy, into the incoming side.
                    RevisionNo newObj = IncomingCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata colmeta in obj.es.Meta.Columns)
                    {
                        newObj.SetColumn(colmeta.PropertyName, obj.GetColumn(colmeta.PropertyName));
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {

                progressValue = 0;
                foreach (RevisionNo obj in listOfThisToReplace)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(listOfThisToReplace.Count, progressValue++, "Replacing Items in This")); }
                    // The target is found by DbRevGUID on this side, and only non-key columns are
                    // overwritten, so the row keeps its identity.
                    RevisionNo updateThisObject = this.FindByPrimaryKey(obj.DbRevGUID.Value);
                    foreach (EntitySpaces.Interfaces.esColumnMetadata colmeta in obj.es.Meta.Columns)
                    {
                        if (!colmeta.IsInPrimaryKey)
                        {
                            updateThisObject.SetColumn(colmeta.PropertyName, obj.GetColumn(colmeta.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional || syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                progressValue = 0;
                foreach (RevisionNo obj in listOfThatToReplace)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(listOfThatToReplace.Count, progressValue++, "Replacing Items in That")); }
                    // Same update, applied to the matching row of the incoming side.
                    RevisionNo updateThatObject = IncomingCollection.FindByPrimaryKey(obj.DbRevGUID.Value);
                    foreach (EntitySpaces.Interfaces.esColumnMetadata colmeta in obj.es.Meta.Columns)
                    {
                        if (!colmeta.IsInPrimaryKey)
                        {
                            updateThatObject.SetColumn(colmeta.PropertyName, obj.GetColumn(colmeta.PropertyName));
                        }
                    }
                }
            }

            progressValue = 0;
            // Each supplied conflict collection is filled and saved at once, before either side is
            // saved. The conflicted records stay in the delete lists and are still removed.
            if (conflictHereCollection != null)
            {
                foreach (RevisionNo obj in listOfThisConflictedRecords)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(listOfThisConflictedRecords.Count, progressValue++, "Updating Conflicts Tables")); }
                    RevisionNo newObj = conflictHereCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata colmeta in obj.es.Meta.Columns)
                    {
                        newObj.SetColumn(colmeta.PropertyName, obj.GetColumn(colmeta.PropertyName));
                    }
                }
                conflictHereCollection.Save();
            }

            progressValue = 0;
            if (conflictThereCollection != null)
            {
                foreach (RevisionNo obj in listOfThatConflictedRecords)
                {
                    if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(listOfThatConflictedRecords.Count, progressValue++, "Updating Conflicts Tables")); }
                    RevisionNo newObj = conflictThereCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata colmeta in obj.es.Meta.Columns)
                    {
                        newObj.SetColumn(colmeta.PropertyName, obj.GetColumn(colmeta.PropertyName));
                    }
                }
                conflictThereCollection.Save();
            }

            // The flag makes Save skip its timestamp stamping, so copied ModifiedOn values stay
            // equal to their source and the next Sync does not see them as newer.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            if (this.IsDirty) { this.Save(); } // DirtyCheck to save on executing empty Save, which would throw an exception.
            if (IncomingCollection.IsDirty) { IncomingCollection.Save(); } // Double dirty check, because shouldn't be able to get here with a Dirty This and Clean That, but who knows.

            // Reset after saving so that later ordinary Saves stamp timestamps again.
            this.isSyncSave = false;
            IncomingCollection.isSyncSave  = false;
                       
            sw.Stop();
            System.Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());

            //Sends final event to the progress bar;
            if (this.SyncProgress != null) { SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(10, 0, "Done")); }

            // Reports this side's count after saving, or the incoming side's count when this side
            // is empty; for example, 0 here and 7 there reports 7.
            stats.FinalRecordCount = (this.Count != 0) ? this.Count : IncomingCollection.Count;
            stats.ElapsedTime = sw.Elapsed;
            return stats;
        }

        /// <summary>
        /// Outside a sync, stamps the current time on modified, dirty or added rows before handing
        /// off to the base save.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Any exception from this save is passed on, and the records are not saved.
                this.GetTombstonesCollection().Save();
            }
            catch (System.Exception)
            {
                throw;
            }

            if (!isSyncSave)
            {
                foreach (RevisionNo revisionno in this)
                {
                    // The stamps use local time from DateTime.Now, and Sync compares ModifiedOn
                    // values as they are stored.
                    if (revisionno.es.IsModified) { revisionno.ModifiedOn = System.DateTime.Now; }
                    if (revisionno.es.IsDirty) { revisionno.ModifiedOn = System.DateTime.Now; }
                    if (revisionno.es.IsAdded) { revisionno.CreatedOn = System.DateTime.Now; }
                }
            }
            base.Save();
        }
        

        public override bool LoadAll()
        {
            // Make sure unsaved changes get Nuked.
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            // Tombstone changes are discarded together with record changes, so a later Save writes
            // neither.
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        /// <summary>
        /// Reloads the collection before building the map, so each call reads the rows anew through
        /// LoadAll.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.Guid, RevisionNo> GetDictionary()
        {
            this.LoadAll();
            System.Collections.Generic.Dictionary<System.Guid, RevisionNo> dict = new System.Collections.Generic.Dictionary<System.Guid, RevisionNo>();
            foreach (RevisionNo revisionno in this)
            {
                // Dictionary.Add throws on a repeated DbRevGUID, and Value throws when DbRevGUID
                // is null.
                dict.Add(revisionno.DbRevGUID.Value, revisionno);
            }
            return dict;
        }

        public RevisionNo FindByPrimaryKey(System.Guid dbRevGUID)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one does;
            // the search scans the loaded rows one by one.
            return this.SingleOrDefault(e => e.DbRevGUID == dbRevGUID);
        }
        
        /// <summary>
        /// Lets a collection be passed where the proxy stub type is expected by wrapping it in a
        /// new stub.
        /// </summary>
        public static implicit operator RevisionNoCollectionProxyStub(RevisionNoCollection coll)
        {
            return new RevisionNoCollectionProxyStub(coll);
        }

        /// <summary>
        /// Wraps the collection for WCF data-contract transfer, with RevisionNo declared as a known
        /// element type; the two implicit conversions let callers pass a collection or a packet in
        /// either place.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        [System.Runtime.Serialization.KnownType(typeof(RevisionNo))]
        public class RevisionNoCollectionWCFPacket : EntitySpaces.Core.esCollectionWCFPacket<RevisionNoCollection>
        {
            public static implicit operator RevisionNoCollection(RevisionNoCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            public static implicit operator RevisionNoCollectionWCFPacket(RevisionNoCollection collection)
            {
                return new RevisionNoCollectionWCFPacket { Collection = collection };
            }
        }
    }
}
