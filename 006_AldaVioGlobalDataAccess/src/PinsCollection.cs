/*
 * PinsCollection holds Pins rows together with a tombstone collection that is created on demand
 * and shares the collection's connection. Sync matches this collection against an incoming one by
 * PinoutGUID. It first removes every key named in either side's tombstones, flagging rows edited
 * after their deletion as conflicts. Remaining keys become adds when they are missing on one side,
 * or updates when ModifiedOn differs by more than a second. The changes are applied according to
 * the SyncDirection, and both sides are saved with timestamp stamping switched off. Save writes
 * tombstones before pins, and LoadAll and RejectChanges discard pending tombstones.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
    [DebuggerDisplay("Count = {Count}")]
    [XmlType("PinsCollection")]
    [System.Runtime.Serialization.CollectionDataContract]

    public class PinsCollection : esPinsCollection, IEnumerable<Pins>
    {
        /// <summary>
        /// Created lazily by GetTombstonesCollection; tombstones queued by Pins.MarkAsDeleted
        /// accumulate here until Save or RejectChanges.
        /// </summary>
        private PinsTombstonesCollection tombstonesCollection;

        public PinsCollection() { }

        /// <summary>
        /// Only the connection name is copied, not the connection element itself.
        /// </summary>
        public PinsCollection(esConnectionElement conn) 
        { 
            this.es.Connection.Name = conn.Name; 
        }

        public event DALSyncProgressHandler SyncProgress;

        /// <summary>
        /// Always returns the same instance after the first call, and it shares this collection's
        /// connection object, so tombstones and pins go to the same data source.
        /// </summary>
        public PinsTombstonesCollection GetTombstonesCollection()
        {
            if (tombstonesCollection == null)
            {
                tombstonesCollection = new PinsTombstonesCollection();
                tombstonesCollection.es.Connection = this.es.Connection;
            }

            return tombstonesCollection;
        }

        /// <summary>
        /// True only around the final saves in Sync, where it makes Save skip its timestamp
        /// stamping. That keeps the ModifiedOn values copied from the other side, so the next
        /// comparison does not treat every copied row as newly changed.
        /// </summary>
        private bool isSyncSave;
        public bool IsSyncSave
        {
            get { return isSyncSave; }
            set { isSyncSave = value; }
        }

        
        /// <summary>
        ///  This method will synchronize two data sets.   Do not call this method from the proxy
        /// </summary>
        public AldaVio.ES.Common.SyncStats Sync(AldaVio.GlobalDataAccess.PinsCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection,ConflictDirective conflictDirective, AldaVio.GlobalDataAccess.PinsCollection conflictHereCollection,AldaVio.GlobalDataAccess.PinsCollection conflictThereCollection)
        {

            // The stopwatch runs across the scan and the saves, so ElapsedTime covers the whole
            // sync, not only the comparison.
            Stopwatch keepsearching = new Stopwatch();
            keepsearching.Start();

            AldaVio.ES.Common.SyncStats retVal = new AldaVio.ES.Common.SyncStats();
            retVal.CollectionName = this.es.Destination;

            int i;

            // An incoming collection is required. With ConflictDirective.None, a missing conflict
            // collection on either side returns empty stats before anything is loaded. With any
            // other directive, null conflict collections are allowed and conflicts are simply not
            // recorded.
            if (IncomingCollection == null) { throw new NullReferenceException("IncomingCollection cannot be null"); }
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.None) { return retVal; }
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.None) { return retVal; }


            if (SyncProgress != null)
            {
                DALProgressEventArgs arg = new DALProgressEventArgs(this.Count, 0, "Beginning Comparison");
                SyncProgress(this, arg);
            }

            #region lists creation

            List<AldaVio.GlobalDataAccess.Pins> deleteListThis = new List<AldaVio.GlobalDataAccess.Pins>();
            List<AldaVio.GlobalDataAccess.Pins> deleteListThat = new List<AldaVio.GlobalDataAccess.Pins>();
            
            
            
            List<AldaVio.GlobalDataAccess.Pins> addToThiscollection = new List<AldaVio.GlobalDataAccess.Pins>();
            List<AldaVio.GlobalDataAccess.Pins> addToThatcollection = new List<AldaVio.GlobalDataAccess.Pins>();

            List<AldaVio.GlobalDataAccess.Pins> updateThisList = new List<AldaVio.GlobalDataAccess.Pins>();
            List<AldaVio.GlobalDataAccess.Pins> updateThatList = new List<AldaVio.GlobalDataAccess.Pins>();


            List<AldaVio.GlobalDataAccess.Pins> conflictsThis = new List<AldaVio.GlobalDataAccess.Pins>();
            List<AldaVio.GlobalDataAccess.Pins> conflictsThat = new List<AldaVio.GlobalDataAccess.Pins>();

            

            // GetDictionary reloads each collection through LoadAll, which also rejects unsaved
            // tombstones. The comparison therefore works on freshly loaded rows keyed by
            // PinoutGUID.
            Dictionary<System.Guid, AldaVio.GlobalDataAccess.Pins> collectionAsDict = this.GetDictionary();
            Dictionary<System.Guid, AldaVio.GlobalDataAccess.Pins> incomingCollectionAsDict = IncomingCollection.GetDictionary();

            PinsTombstonesCollection thisCollectionDeletedList = this.GetTombstonesCollection();
            PinsTombstonesCollection thatCollectionDeletedList = IncomingCollection.GetTombstonesCollection();

            // Loads every stored tombstone for both sides; these lists drive the delete phase
            // below.
            thisCollectionDeletedList.LoadAll();
            thatCollectionDeletedList.LoadAll();

            // A tombstone from this side deletes the key on both sides. Each matching row goes
            // into its side's delete list and is taken out of the dictionary, so it is never also
            // an add or update. A row whose ModifiedOn is later than DeletedDate is also listed as
            // a conflict but is still deleted. For example, a row deleted at 10:00 and edited at
            // 10:05 is both a conflict and a delete. A null ModifiedOn never counts as a conflict,
            // because the lifted comparison is false.
            foreach (AldaVio.GlobalDataAccess.PinsTombstones tomb in thisCollectionDeletedList)
            {
                if ((tomb.DeletedPK != null))
                {
                    if (collectionAsDict.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (collectionAsDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThis.Add(collectionAsDict[tomb.DeletedPK.Value]);
                        }

                        deleteListThis.Add(collectionAsDict[tomb.DeletedPK.Value]);
                        collectionAsDict.Remove(tomb.DeletedPK.Value);
                    }

                    if (incomingCollectionAsDict.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (incomingCollectionAsDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThat.Add(incomingCollectionAsDict[tomb.DeletedPK.Value]);
                        }

                        deleteListThat.Add(incomingCollectionAsDict[tomb.DeletedPK.Value]);
                        incomingCollectionAsDict.Remove(tomb.DeletedPK.Value);
                    }

                }
            }

            // Incoming tombstones are handled the same way. Keys already removed by the loop above
            // are no longer in the dictionaries, so a row deleted on both sides is listed only
            // once.
            foreach (AldaVio.GlobalDataAccess.PinsTombstones tomb in thatCollectionDeletedList)
            {

                if ((tomb.DeletedPK != null))
                {
                    if (collectionAsDict.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (collectionAsDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThis.Add(collectionAsDict[tomb.DeletedPK.Value]);
                        }
                        deleteListThis.Add(collectionAsDict[tomb.DeletedPK.Value]);
                        collectionAsDict.Remove(tomb.DeletedPK.Value);
                    }

                    if (incomingCollectionAsDict.ContainsKey(tomb.DeletedPK.Value))
                    {

                        if (incomingCollectionAsDict[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThat.Add(incomingCollectionAsDict[tomb.DeletedPK.Value]);
                        }
                        
                        deleteListThat.Add(incomingCollectionAsDict[tomb.DeletedPK.Value]);
                        incomingCollectionAsDict.Remove(tomb.DeletedPK.Value);
                    }
                }

            }


            // A key missing from the incoming side becomes an add there. A shared key becomes an
            // update there only if this side's ModifiedOn is later by more than one second. For
            // example, 12:00:00.5 against 12:00:00 is ignored, while 12:00:02 is copied. A null
            // ModifiedOn on either side makes the comparison false, so the .Value calls are never
            // reached, and equal times update neither side.
            foreach (KeyValuePair<System.Guid, AldaVio.GlobalDataAccess.Pins> kvpair in collectionAsDict)
            {
                if (!incomingCollectionAsDict.ContainsKey(kvpair.Key))
                {
                    addToThatcollection.Add(kvpair.Value);
                }

                if (incomingCollectionAsDict.ContainsKey(kvpair.Key))
                {
                    if (kvpair.Value.ModifiedOn > incomingCollectionAsDict[kvpair.Key].ModifiedOn)
                    {
                        if ((kvpair.Value.ModifiedOn.Value - incomingCollectionAsDict[kvpair.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            updateThatList.Add(collectionAsDict[kvpair.Key]);     
                        }
                    } 
                }
            }

            // The mirror of the loop above: adds and updates flowing from the incoming side into
            // this one.
            foreach (KeyValuePair<System.Guid, AldaVio.GlobalDataAccess.Pins> kvpair in incomingCollectionAsDict)
            {
                if (!collectionAsDict.ContainsKey(kvpair.Key))
                {
                    addToThiscollection.Add(kvpair.Value);
                }

                if (collectionAsDict.ContainsKey(kvpair.Key))
                {
                    if (kvpair.Value.ModifiedOn > collectionAsDict[kvpair.Key].ModifiedOn)
                    {
                        if ((kvpair.Value.ModifiedOn.Value - collectionAsDict[kvpair.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            updateThisList.Add(incomingCollectionAsDict[kvpair.Key]);
                        }
                    } 
                }
            }

            #endregion
            

            #region return values

            retVal.CollectionName = this.es.Destination;

            // Only the counts for enabled directions are filled in; the rest keep their default
            // values.
            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Import))
            {
                retVal.RecordsAddedHere = addToThiscollection.Count;


                retVal.RecordsConflictingHere = conflictsThis.Count;
                
                
                retVal.RecordsDeletedHere = deleteListThis.Count;

                retVal.RecordsUpdatedHere = updateThisList.Count;
            }

            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Export))
            {
                retVal.RecordsAddedThere = addToThatcollection.Count;


                retVal.RecordsConflictingThere = conflictsThat.Count;


                retVal.RecordsDeletedThere = deleteListThat.Count;


                retVal.RecordsUpdatedThere = updateThatList.Count;
            }

            retVal.SyncDirection = syncDirection;
            #endregion


            // These console lines report the list sizes and the scan time, before any change is
            // applied.
            System.Console.WriteLine("ThisDeleteList = " + deleteListThis.Count);
            System.Console.WriteLine("ThatDeleteList = " + deleteListThat.Count);
            System.Console.WriteLine("AddToThisList = " + addToThiscollection.Count);
            System.Console.WriteLine("AddToThatList = " + addToThatcollection.Count);
            System.Console.WriteLine("ReplaceinThisList = " + updateThisList.Count);
            System.Console.WriteLine("ReplaceInThatList = " + updateThatList.Count);
            System.Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
            System.Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
            System.Console.WriteLine("Elapsed Time to scan for changes = " + keepsearching.Elapsed);


            #region Executing Changes
            
            int busyRecs;

            busyRecs = 0;

            // Deleting a row that belongs to this collection also makes Pins.MarkAsDeleted queue a
            // new tombstone here. That tombstone is then written by Save.
            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Import))
            {
                for (i = deleteListThis.Count - 1; i >= 0; i--)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(deleteListThis.Count - 1, busyRecs, "Deleting Items in This");
                        SyncProgress(this, arg);
                    }
                    AldaVio.GlobalDataAccess.Pins rec = deleteListThis[i];

                    rec.MarkAsDeleted();
  
                    busyRecs++;
                }
            }

            busyRecs = 0;

            // The rows come from the incoming collection, so their deletes and new tombstones land
            // in that collection.
            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Export))
            {
                for (i = deleteListThat.Count - 1; i >= 0; i--)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(deleteListThat.Count - 1, busyRecs, "Deleting Items in That");
                        SyncProgress(this, arg);
                    }
                    AldaVio.GlobalDataAccess.Pins rec = deleteListThat[i];

                    
                    rec.MarkAsDeleted();
                    
                    busyRecs++;
                }
            }

            busyRecs = 0;

            #region +/- AddToThisCollection

            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Import))
            {
                busyRecs = 0;
                // Every column whose property name exists in the target metadata is copied,
                // including the key. The new row therefore keeps the source PinoutGUID and
                // ModifiedOn.
                foreach (AldaVio.GlobalDataAccess.Pins rec in addToThiscollection)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(addToThiscollection.Count, busyRecs++, "Adding Items in This");
                        SyncProgress(this, arg);
                    }

                    AldaVio.GlobalDataAccess.Pins newRec = this.AddNew();

                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in rec.es.Meta.Columns)
                    {
                        
                        if (newRec.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newRec.SetColumn(col.PropertyName, rec.GetColumn(col.PropertyName));
                        }
                    }
                    
                }


            }
            #endregion

            #region +/- AddToThatCollection
            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Export))
            {
                busyRecs = 0;
                // Same copy as above, but the new rows go into the incoming collection.
                foreach (AldaVio.GlobalDataAccess.Pins rec in addToThatcollection)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(addToThatcollection.Count, busyRecs++, "Adding Items in That");
                        SyncProgress(this, arg);
                    }

                    AldaVio.GlobalDataAccess.Pins newRec = IncomingCollection.AddNew();

                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in rec.es.Meta.Columns)
                    {
                        
                        if (newRec.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newRec.SetColumn(col.PropertyName, rec.GetColumn(col.PropertyName));
                        }
                    }
                }


            }
            #endregion

            #endregion

            #region +/- Update This Collection

            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Import))
            {
                busyRecs = 0;
                // The key was present in both dictionaries, so the lookup finds the row loaded by
                // GetDictionary. Only non-key columns are overwritten, ModifiedOn among them.
                foreach (AldaVio.GlobalDataAccess.Pins rec in updateThisList)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(updateThisList.Count, busyRecs++, "Replacing Items in This");
                        SyncProgress(this, arg);
                    }

                    
                    AldaVio.GlobalDataAccess.Pins newRec = this.FindByPrimaryKey(rec.PinoutGUID.Value);

                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in rec.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)
                        {
                            if (newRec.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                newRec.SetColumn(col.PropertyName, rec.GetColumn(col.PropertyName));
                            }
                        }
                    }
                    
                }


            }
            #endregion

            #region +/- Update That Collection

            if ((syncDirection == ES.Common.SyncDirection.Bidirectional) || (syncDirection == ES.Common.SyncDirection.Export))
            {
                busyRecs = 0;
                // Same overwrite as above, aimed at the incoming collection.
                foreach (AldaVio.GlobalDataAccess.Pins rec in updateThatList)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(updateThatList.Count, busyRecs++, "Replacing Items in That");
                        SyncProgress(this, arg);
                    }

                    AldaVio.GlobalDataAccess.Pins newRec = IncomingCollection.FindByPrimaryKey(rec.PinoutGUID.Value);
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in rec.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)
                        {
                            if (newRec.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                newRec.SetColumn(col.PropertyName, rec.GetColumn(col.PropertyName));
                            }
                        }
                    }

                }

            }
            #endregion

            #region ProcessConflicts

            busyRecs = 0;

            // Full copies of the conflicting rows are saved at once, before the main saves. The
            // originals are still deleted by the delete phase.
            if (conflictHereCollection != null)
            {
                foreach (AldaVio.GlobalDataAccess.Pins ent in conflictsThis)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(conflictsThis.Count, busyRecs++, "Updating Conflicts Tables");
                        SyncProgress(this, arg);
                    }
                    AldaVio.GlobalDataAccess.Pins newRec = conflictHereCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
                    {
                        
                        if (newRec.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newRec.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
                        }
                    }
                }

                conflictHereCollection.Save();
            }

            busyRecs = 0;

            // Same as above for rows from the incoming side, stored in the collection given for
            // that side.
            if (conflictThereCollection != null)
            {

                foreach (AldaVio.GlobalDataAccess.Pins ent in conflictsThat)
                {
                    if (SyncProgress != null)
                    {
                        DALProgressEventArgs arg = new DALProgressEventArgs(conflictsThat.Count, busyRecs++, "Updating Conflicts Tables");
                        SyncProgress(this, arg);
                    }
                   AldaVio.GlobalDataAccess.Pins newRec = conflictThereCollection.AddNew();
                   foreach (EntitySpaces.Interfaces.esColumnMetadata col in ent.es.Meta.Columns)
                    {
                        if (newRec.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newRec.SetColumn(col.PropertyName, ent.GetColumn(col.PropertyName));
                        }
                    }
                }

                conflictThereCollection.Save();
            }

            #endregion
            // The flags switch off stamping for both saves: this collection is saved first, then
            // the incoming one. Each of these saves writes its tombstones before its pins.
            isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            if (this.IsDirty) { this.Save(); }
            if (IncomingCollection.IsDirty) { IncomingCollection.Save(); }

            isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            keepsearching.Stop();

            System.Console.WriteLine("Elapsed Time = "+ keepsearching.Elapsed);

            if (SyncProgress != null)
            {
                // The closing progress event always reports 10 and 0 with the text Done.
                DALProgressEventArgs arg = new DALProgressEventArgs(10, 0, "Done");
                SyncProgress(this, arg);
            }

            // The count comes from this collection unless it is empty; in that case the incoming
            // collection's count is used.
            retVal.FinalRecordCount =  (this.Count != 0 ? this.Count : IncomingCollection.Count);
            retVal.ElapsedTime = keepsearching.Elapsed;
            return retVal;
        }

        /// <summary>
        /// Tombstones are saved before the pins, and any failure there is rethrown. Outside a
        /// sync, the timestamps are stamped with local time before the base save.
        /// </summary>
        public override void Save()
        {
            // The tombstone save runs even when no pin has changed. If it throws, the pins are not
            // saved.
            try { this.GetTombstonesCollection().Save(); }
            catch (Exception)
            {
                throw;
            }

            if (!isSyncSave)
            {
                foreach (AldaVio.GlobalDataAccess.Pins ent in this)
                {
                    // Rows that are modified or dirty get a fresh ModifiedOn; added rows also get
                    // CreatedOn, all in local time.
                    if (ent.es.IsModified) { ent.ModifiedOn = DateTime.Now; }
                    if (ent.es.IsDirty) { ent.ModifiedOn = DateTime.Now; }
                    if (ent.es.IsAdded) { ent.CreatedOn = DateTime.Now; }
                }
            }

            base.Save();
        }

        /// <summary>
        /// Pending tombstones for the old contents are dropped before reloading. Because
        /// GetDictionary calls this, any unsaved deletes are lost when Sync starts.
        /// </summary>
        public override bool LoadAll()
        {
            this.GetTombstonesCollection().RejectChanges();
            
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            // Undoes queued tombstones together with pending row changes, so the two sets stay
            // consistent.
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        /// <summary>
        /// Reloads first, then keys each row by PinoutGUID. A row with a null PinoutGUID makes
        /// .Value throw. A duplicate key makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<System.Guid, AldaVio.GlobalDataAccess.Pins> GetDictionary()
        {
            this.LoadAll();

            Dictionary<System.Guid, AldaVio.GlobalDataAccess.Pins> retVal;
            retVal = new Dictionary<System.Guid, Pins>();

            foreach (AldaVio.GlobalDataAccess.Pins ent in this)
            {                
                retVal.Add(ent.PinoutGUID.Value, ent);
            }

            return retVal;
        }


        /// <summary>
        /// A linear scan of the loaded rows. It returns null when nothing matches and throws when
        /// more than one row matches.
        /// </summary>
        public AldaVio.GlobalDataAccess.Pins FindByPrimaryKey(System.Guid  pinoutGUID)
        {
            return this.SingleOrDefault(e => e.PinoutGUID == pinoutGUID);
        }


        #region Operator Overloads
        /// <summary>
        /// Wraps the whole collection in a new proxy stub.
        /// </summary>
        public static implicit operator AldaVio.GlobalDataAccess.PinsCollectionProxyStub(AldaVio.GlobalDataAccess.PinsCollection coll)
        {
            return new AldaVio.GlobalDataAccess.PinsCollectionProxyStub(coll);

        }
        #endregion

        #region Service references

        /// <summary>
        /// A WCF packet that wraps the collection, with implicit conversions both ways. Converting
        /// a packet back returns the wrapped collection instance itself, not a copy.
        /// </summary>
        [System.Runtime.Serialization.KnownType(typeof(AldaVio.GlobalDataAccess.Pins))]

        [System.Runtime.Serialization.DataContract()]
        public class PinsCollectionWCFPacket : esCollectionWCFPacket<AldaVio.GlobalDataAccess.PinsCollection>
        {
            public static implicit operator AldaVio.GlobalDataAccess.PinsCollection(PinsCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            public static implicit operator PinsCollectionWCFPacket(AldaVio.GlobalDataAccess.PinsCollection collection)
            {
                return new PinsCollectionWCFPacket { Collection = collection };
            }

        }
        #endregion

    }
}
