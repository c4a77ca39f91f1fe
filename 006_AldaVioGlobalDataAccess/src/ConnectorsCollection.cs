/*
 * Keeps a collection of connector records in step with a second collection of the same type, and
 * stamps change times when the collection is saved outside a sync. Sync loads both sides and reads
 * each side's tombstones (deleted keys with deletion dates) to choose records to delete. It then
 * compares the remaining records by ConnectorGUID and ModifiedOn to choose adds and replacements,
 * applies them according to the sync direction, and saves both sides. The lazily created tombstone
 * collection is shared by Sync, Save, LoadAll and RejectChanges, so loading or rejecting
 * connectors also drops pending tombstone changes, and saving writes tombstones before connectors.
 * The isSyncSave flag is set only around the saves Sync makes, so timestamps copied by Sync are
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AldaVio.GlobalDataAccess
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType("ConnectorsCollection")]
    [System.Runtime.Serialization.CollectionDataContractAttribute]
    [System.Diagnostics.DebuggerDisplay("Count = {Count}")]
    public class ConnectorsCollection : esConnectorsCollection, IEnumerable<Connectors>
    {
        /// <summary>
        /// Created on first use by GetTombstonesCollection and reused afterwards, so the tombstones
        /// loaded during Sync are the same instance that Save later writes.
        /// </summary>
        private ConnectorsTombstonesCollection tombstonesCollection;
		
        public ConnectorsCollection() : base ()
        {
        }
        /// <summary>
        /// Only the connection name is taken from the given element; the parameterless base
        /// constructor still runs first.
        /// </summary>
        public ConnectorsCollection(EntitySpaces.Interfaces.esConnectionElement conn) {
            es.Connection.Name = conn.Name;
        }

        /// <summary>
        /// Raised with a total, a position and a message at each stage of Sync; every raise is
        /// guarded by a null check, so having no subscribers is fine.
        /// </summary>
        public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress;

        /// <summary>
        /// The tombstone collection is given this collection's connection, so both read from and
        /// save through the same connection.
        /// </summary>
        public ConnectorsTombstonesCollection GetTombstonesCollection()
        {
            if (tombstonesCollection == null)
            {
                tombstonesCollection = new ConnectorsTombstonesCollection();
                tombstonesCollection.es.Connection = es.Connection;
            }
            return tombstonesCollection;
        }

        /// <summary>
        /// While true, Save leaves ModifiedOn and CreatedOn untouched; Sync sets it on both
        /// collections only around its own saves.
        /// </summary>
        bool isSyncSave = false;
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
        /// Changes are applied to this collection for Import, to IncomingCollection for Export and
        /// to both for Bidirectional, while conflicts go to whichever conflict collections are not
        /// null, whatever the direction.
        /// </summary>
        public AldaVio.ES.Common.SyncStats Sync( 
            ConnectorsCollection IncomingCollection, 
            AldaVio.ES.Common.SyncDirection syncDirection,
            AldaVio.ES.Common.ConflictDirective conflictDirective,
            ConnectorsCollection conflictHereCollection,
            ConnectorsCollection conflictThereCollection)
        {

            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            //create a new sync status to be returned to the caller.
            AldaVio.ES.Common.SyncStats status = new AldaVio.ES.Common.SyncStats();
            status.CollectionName = this.es.Destination;

            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // With UseFirst, a null conflict collection on either side returns a status holding
            // only the collection name; nothing is loaded, compared or saved.
            if (conflictHereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.UseFirst)
            {
                return status;
            }

            if (conflictThereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.UseFirst)
            {
                return status;
            }

            if (SyncProgress != null)
            {
                // The total reported here is this collection's count before GetDictionary reloads
                // it.
                SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            // Delete and conflict lists hold entities of the side they name; the add and replace
            // lists hold source entities from the opposite side, whose values are later copied
            // into the side they name.
            List<Connectors> ThisDeleteList = new List<Connectors>();
            List<Connectors> ThatDeleteList = new List<Connectors>();
            List<Connectors> AddToThisList = new List<Connectors>();
            List<Connectors> AddToThatList = new List<Connectors>();
            List<Connectors> ReplaceinThisList = new List<Connectors>();
            List<Connectors> ReplaceInThatList = new List<Connectors>();
            List<Connectors> ConflictsThis = new List<Connectors>();
            List<Connectors> ConflictsThat = new List<Connectors>();


            // GetDictionary calls LoadAll on each side, so the comparison works on freshly loaded
            // rows.
            Dictionary<Guid, Connectors> thisDict = this.GetDictionary();
            Dictionary<Guid, Connectors> thatDict = IncomingCollection.GetDictionary();

            ConnectorsTombstonesCollection thisTombstones = this.GetTombstonesCollection();
            ConnectorsTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();

            // Loading both tombstone sets lets a deletion recorded on either side remove the
            // record from both sides in the two loops below.
            thisTombstones.LoadAll();
            thatTombstones.LoadAll();

            //find deleted in this
            foreach (ConnectorsTombstones t in thisTombstones)
            {
                // Tombstones without a DeletedPK are ignored.
                if (t.DeletedPK != null)
                {
                    if (thisDict.ContainsKey(t.DeletedPK.Value))
                    {
                        // A record changed after its deletion date is reported as a conflict but
                        // is still deleted: ModifiedOn 10:05 against DeletedDate 10:00 puts the
                        // record in both ConflictsThis and ThisDeleteList.
                        if (thisDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                        {
                            // we have a conflict!!!
                            ConflictsThis.Add(thisDict[t.DeletedPK.Value]);
                        }
                        ThisDeleteList.Add(thisDict[t.DeletedPK.Value]);
                        // Removing the key keeps the deleted record out of the add and replace
                        // passes, and a later tombstone for the same key finds nothing.
                        thisDict.Remove(t.DeletedPK.Value);
                    }
                    if (thatDict.ContainsKey(t.DeletedPK.Value))
                    {
                        if (thatDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                        {
                            // we have a conflict!!!
                            ConflictsThat.Add(thatDict[t.DeletedPK.Value]);
                        }
                        ThatDeleteList.Add(thatDict[t.DeletedPK.Value]);
                        thatDict.Remove(t.DeletedPK.Value);
                    }
                }
            }

            //find deleted in that
            foreach (ConnectorsTombstones t in thatTombstones)
            {
                // Same handling as the loop above; when both sides hold a tombstone for one key,
                // only the first loop acts because it already removed the key from both
                // dictionaries.
                if (t.DeletedPK != null)
                {
                    if (thisDict.ContainsKey(t.DeletedPK.Value))
                    {
                        if (thisDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                        {
                            // we have a conflict!!!
                            ConflictsThis.Add(thisDict[t.DeletedPK.Value]);
                        }
                        ThisDeleteList.Add(thisDict[t.DeletedPK.Value]);
                        thisDict.Remove(t.DeletedPK.Value);
                    }
                    if (thatDict.ContainsKey(t.DeletedPK.Value))
                    {
                        if (thatDict[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
                        {
                            // we have a conflict!!!
                            ConflictsThat.Add(thatDict[t.DeletedPK.Value]);
                        }
                        ThatDeleteList.Add(thatDict[t.DeletedPK.Value]);
                        thatDict.Remove(t.DeletedPK.Value);
                    }
                }
            }

            //find new in this
            foreach (KeyValuePair<Guid, Connectors> p in thisDict)
            {
                // A key left only on this side is queued to be copied to the incoming side.
                if (!thatDict.ContainsKey(p.Key))
                {
                    AddToThatList.Add(p.Value);
                }
                if (thatDict.ContainsKey(p.Key))
                {
                    // When both sides hold the key, this side wins only if newer by more than one
                    // second: 12:00:02.5 against 12:00:01 gives 1.5 s and queues a replace, while
                    // 12:00:01.8 gives 0.8 s and does nothing. If either ModifiedOn is null the
                    // lifted comparison is false, so no replace is queued.
                    if (p.Value.ModifiedOn > thatDict[p.Key].ModifiedOn)
                    {
                        TimeSpan tDelta = p.Value.ModifiedOn.Value - thatDict[p.Key].ModifiedOn.Value;

                        if (tDelta.TotalSeconds > 1)
                        {
                            ReplaceInThatList.Add(thisDict[p.Key]);
                        }
                    }
                }
            }

            //find new in that
            foreach (KeyValuePair<Guid, Connectors> p in thatDict)
            {
                // Mirror of the loop above with the sides swapped; keys whose times differ by one
                // second or less land in neither replace list.
                if (!thisDict.ContainsKey(p.Key))
                {
                    AddToThisList.Add(p.Value);
                }
                if (thisDict.ContainsKey(p.Key))
                {
                    if (p.Value.ModifiedOn > thisDict[p.Key].ModifiedOn)
                    {
                        TimeSpan tDelta = p.Value.ModifiedOn.Value - thisDict[p.Key].ModifiedOn.Value;

                        if (tDelta.TotalSeconds > 1)
                        {
                            ReplaceinThisList.Add(thatDict[p.Key]);
                        }
                    }
                }
            }

            //update the sync status
            status.CollectionName = this.es.Destination;


            // Counts are filled only for the side or sides the direction lets Sync change; the
            // others keep whatever SyncStats starts with.
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
                syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                status.RecordsAddedHere = AddToThisList.Count();               
                status.RecordsConflictingHere = ConflictsThis.Count();               
                status.RecordsDeletedHere = ThisDeleteList.Count();               
                status.RecordsUpdatedHere = ReplaceinThisList.Count();
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
                syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                status.RecordsAddedThere = AddToThatList.Count();               
                status.RecordsConflictingThere = ConflictsThat.Count();               
                status.RecordsDeletedThere = ThatDeleteList.Count();               
                status.RecordsUpdatedThere = ReplaceInThatList.Count();
            }

            status.SyncDirection = syncDirection;


            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count); 
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count); 
            Console.WriteLine("AddToThisList = " + AddToThisList.Count);
            Console.WriteLine("AddToThatList = " + AddToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
            Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);

            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed);

            int recordCount = 0;
            int progress = 0;

            #region Apply Changes

            // Deletes only mark entities; nothing reaches the database until the Save calls near
            // the end. The list is walked from its end, and the total passed to the progress event
            // is Count - 1.
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
                syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                //delete this
                for (int i = ThisDeleteList.Count() - 1; i >= 0; i--)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThisDeleteList.Count - 1, progress, "Deleting Items in This"));
                    }
                    // These entities come from this collection's dictionary, so marking them
                    // deletes rows here.
                    Connectors record = ThisDeleteList[i];
                    record.MarkAsDeleted();
                    progress++;
                }
            }


            progress = 0;
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
            syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                //try and delete that
                for (int i = ThatDeleteList.Count() - 1; i >= 0; i--)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ThatDeleteList.Count - 1, progress, "Deleting Items in That"));
                    }
                    // These entities come from IncomingCollection's dictionary, so this marks rows
                    // in the incoming collection.
                    Connectors record = ThatDeleteList[i];
                    record.MarkAsDeleted();
                    progress++;
                }
            }

            recordCount = 0;
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
                syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                //try and add this
                foreach (Connectors record in AddToThisList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(AddToThisList.Count, recordCount++, "Adding Items in This"));
                    }
                    // Each new row is filled column by column from the incoming record, key and
                    // timestamp columns included; a source column not found by property name in
                    // the target metadata is skipped.
                    Connectors newRecord = this.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata c in record.es.Meta.Columns)
                    {
                        if (newRecord.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            newRecord.SetColumn(c.PropertyName, record.GetColumn(c.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
            syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                //also try and add that
                recordCount = 0;
                foreach (Connectors record in AddToThatList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(AddToThatList.Count, recordCount++, "Adding Items in That"));
                    }
                    // Same copy in the other direction, creating the rows in IncomingCollection.
                    Connectors newRecord = IncomingCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata c in record.es.Meta.Columns)
                    {
                        if (newRecord.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            newRecord.SetColumn(c.PropertyName, record.GetColumn(c.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
                syncDirection == AldaVio.ES.Common.SyncDirection.Import)
            {
                //try and update this
                recordCount = 0;
                foreach (Connectors record in ReplaceinThisList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ReplaceinThisList.Count, recordCount++, "Replacing Items in This"));
                    }
                    // The target row is found by ConnectorGUID in this collection; its primary key
                    // columns are left as they are and only the other columns found by name are
                    // overwritten.
                    Connectors existingRecord = this.FindByPrimaryKey(record.ConnectorGUID.Value);

                    foreach (EntitySpaces.Interfaces.esColumnMetadata c in record.es.Meta.Columns)
                    {
                        if (c.IsInPrimaryKey == false && existingRecord.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            existingRecord.SetColumn(c.PropertyName, record.GetColumn(c.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Bidirectional ||
                syncDirection == AldaVio.ES.Common.SyncDirection.Export)
            {
                //also try and update that
                recordCount = 0;
                foreach (Connectors record in ReplaceInThatList)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ReplaceInThatList.Count, recordCount++, "Replacing Items in That"));
                    }
                    // Same update applied to the matching row in IncomingCollection.
                    Connectors existingRecord = IncomingCollection.FindByPrimaryKey(record.ConnectorGUID.Value);

                    foreach (EntitySpaces.Interfaces.esColumnMetadata c in record.es.Meta.Columns)
                    {
                        if (c.IsInPrimaryKey == false && existingRecord.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            existingRecord.SetColumn(c.PropertyName, record.GetColumn(c.PropertyName));
                        }
                    }
                }
            }


            recordCount = 0;
            // Conflicting records are copied as new rows into the conflict collection and saved at
            // once, before either compared side is saved, whatever the sync direction.
            if (conflictHereCollection != null)
            {
                foreach (Connectors record in ConflictsThis)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ConflictsThis.Count, recordCount++, "Updating Conflicts Tables"));
                    }
                    Connectors cRecord = conflictHereCollection.AddNew();

                    foreach (EntitySpaces.Interfaces.esColumnMetadata c in record.es.Meta.Columns)
                    {
                        if (cRecord.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            cRecord.SetColumn(c.PropertyName, record.GetColumn(c.PropertyName));
                        }
                    }
                }
                conflictHereCollection.Save();
            }

            recordCount = 0;
            // Same for conflicting records found in the incoming collection.
            if (conflictThereCollection != null)
            {
                foreach (Connectors record in ConflictsThat)
                {
                    if (SyncProgress != null)
                    {
                        SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(ConflictsThat.Count, recordCount++, "Updating Conflicts Tables"));
                    }
                    Connectors cRecord = conflictThereCollection.AddNew();

                    foreach (EntitySpaces.Interfaces.esColumnMetadata c in record.es.Meta.Columns)
                    {
                        if (cRecord.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
                        {
                            cRecord.SetColumn(c.PropertyName, record.GetColumn(c.PropertyName));
                        }
                    }
                }
                conflictThereCollection.Save();
            }

            #endregion

            // Setting the flag on both sides stops Save from replacing the copied ModifiedOn and
            // CreatedOn with the current time, which would otherwise make the copies look newer on
            // the next comparison.
            isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            #region save the original then the incoming
                // This side is saved before the incoming side, and only a dirty side is saved;
                // each Save writes that side's tombstones first.
                if (this.IsDirty)
                {
                    this.Save();
                }
                if (IncomingCollection.IsDirty)
                {
                    IncomingCollection.Save();
                }
            #endregion

            // Cleared after both saves return, so later ordinary calls to Save stamp times again.
            isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            sw.Stop();
            Console.WriteLine("Elapsed Time = " + sw.Elapsed);

            if (SyncProgress != null)
            {
                // The final event passes the fixed values 10 and 0 as total and position.
                SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(10, 0, "Done"));
            }
            // When this side is empty, for example on an Export sync, the
            // incoming count is reported instead.
            status.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
            status.ElapsedTime = sw.Elapsed;
            return status;

        }

        /// <summary>
        /// Tombstones are saved first, and any error from them is passed on, so the connector rows
        /// are not saved.
        /// </summary>
        public override void Save()
        {
            //sync the tombstones first
            try
            {
                ConnectorsTombstonesCollection t = GetTombstonesCollection();
                t.Save();
            }
            catch (Exception)
            {
                throw;
            }

            // Outside a sync, every modified or dirty row gets ModifiedOn set to the local time
            // now and every added row gets CreatedOn set to now; these are the values Sync later
            // compares.
            if (isSyncSave == false)
            {
                foreach (Connectors connector in this)
                {
                    if (connector.es.IsModified)
                    {
                        connector.ModifiedOn = DateTime.Now;
                    }
                    if (connector.es.IsDirty)
                    {
                        connector.ModifiedOn = DateTime.Now;
                    }
                    if (connector.es.IsAdded)
                    {
                        connector.CreatedOn = DateTime.Now;
                    }
                }
            }

            // finally save the collection
            base.Save();
        }

        /// <summary>
        /// Pending tombstone changes are rejected before the rows are loaded again, so loading the
        /// connectors also drops unsaved tombstone edits.
        /// </summary>
        public override bool LoadAll()
        {
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        /// <summary>
        /// Tombstone changes are rejected together with the connector changes.
        /// </summary>
        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        #region Helper functions

        /// <summary>
        /// Reloads through LoadAll, then maps ConnectorGUID to entity; a row with a null
        /// ConnectorGUID throws InvalidOperationException from Value, and two rows with the same
        /// GUID make Add throw ArgumentException.
        /// </summary>
        public Dictionary<Guid, Connectors> GetDictionary()
        {
            LoadAll();
            Dictionary<Guid, Connectors> result = new Dictionary<Guid, Connectors>();
            foreach (Connectors c in this)
            {
                result.Add(c.ConnectorGUID.Value, c);
            }
            return result;
        }

        /// <summary>
        /// Linear scan of the loaded rows; returns null when no row matches and throws
        /// InvalidOperationException when more than one does.
        /// </summary>
        public Connectors FindByPrimaryKey(Guid connectorGUID)
        {
            return this.SingleOrDefault(e => e.ConnectorGUID == connectorGUID);
        }

        #endregion

        #region implicit operators

        /// <summary>
        /// A new proxy stub wrapping the collection is built on each conversion.
        /// </summary>
        public static implicit operator ConnectorsCollectionProxyStub(ConnectorsCollection coll)
        {
            return new ConnectorsCollectionProxyStub(coll);
        }
        #endregion

        #region Implement ConnectorsCollectionWCFPacket
        /// <summary>
        /// Carries the collection through data contract serialization; the two implicit operators
        /// let a caller pass either the packet or the collection where the other is expected.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(Connectors))]
        public class ConnectorsCollectionWCFPacket : EntitySpaces.Core.esCollectionWCFPacket<ConnectorsCollection>
        {
            public static implicit operator ConnectorsCollection(ConnectorsCollection.ConnectorsCollectionWCFPacket packet)
            {
                return packet.Collection;
            }
            
            public static implicit operator ConnectorsCollection.ConnectorsCollectionWCFPacket(ConnectorsCollection collection)
            {
                return new ConnectorsCollection.ConnectorsCollectionWCFPacket { Collection = collection };
            }
        }
        #endregion
    }
}
