using System;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ES.Common
{
    /// <summary>
    /// Which sides a Sync writes: both sides, only this (local) side, only that (incoming) side.
    /// </summary>
    public enum SyncDirection
    {
        Bidirectional = 0,
        Import = 1,
        Export = 2
    }

    /// <summary>
    /// Each collection's Sync names its own directive: passed to that collection, it requires both
    /// conflict collections (Sync returns empty stats when one is missing).
    /// </summary>
    public enum ConflictDirective
    {
        CompareVsThere = 1, ForceSetConflictTables, Ignore, UseFirst, None, Default, RecordConflict, SetAsConflict,
        WriteConflictTables, Delete, NoNotification, Collection, User, ConflictThrowErrorAndAbortSync, Custom,
        PreferCreate, Move
    }

    /// <summary>Result of one collection's Sync.</summary>
    public class SyncStats
    {
        public string CollectionName { get; set; }
        public SyncDirection SyncDirection { get; set; }
        public int RecordsAddedHere { get; set; }
        public int RecordsAddedThere { get; set; }
        public int RecordsConflictingHere { get; set; }
        public int RecordsConflictingThere { get; set; }
        public int RecordsDeletedHere { get; set; }
        public int RecordsDeletedThere { get; set; }
        public int RecordsUpdatedHere { get; set; }
        public int RecordsUpdatedThere { get; set; }
        public int RecordsOrphanedHere { get; set; }
        public int RecordsOrphanedThere { get; set; }
        public int FinalRecordCount { get; set; }
        public TimeSpan ElapsedTime { get; set; }
    }

    public delegate void DALSyncProgressHandler(object sender, DALProgressEventArgs e);

    public class DALProgressEventArgs : EventArgs
    {
        public DALProgressEventArgs(int total, int current, string message)
        {
            Total = total;
            Current = current;
            Message = message;
        }

        public int Total { get; private set; }
        public int Current { get; private set; }
        public string Message { get; private set; }
    }

    /// <summary>A collection of any entity type, seen through its list flags and change event.</summary>
    public interface ICollectionBaseCommon
    {
        event ListChangedEventHandler ListChanged;
        bool AllowDelete { get; set; }
        bool AllowEdit { get; set; }
        bool AllowNew { get; set; }
    }

    /// <summary>
    /// The four collections of one table that a sync works on: local, remote and their conflict
    /// collections, each a new collection of the prototype's type bound to its connection (none
    /// where no connection is given).
    /// </summary>
    public class DALCollectionGroup
    {
        private readonly Type collectionType;

        public DALCollectionGroup(esEntityCollectionBase prototype)
        {
            collectionType = prototype.GetType();
        }

        public esEntityCollectionBase LocalColl { get; private set; }
        public esEntityCollectionBase RemoteColl { get; private set; }
        public esEntityCollectionBase LocalConflictColl { get; private set; }
        public esEntityCollectionBase RemoteConflictColl { get; private set; }

        public void Connect(esConnectionElement local, esConnectionElement remote, esConnectionElement localConflicts, esConnectionElement remoteConflicts)
        {
            LocalColl = Create(local);
            RemoteColl = Create(remote);
            LocalConflictColl = Create(localConflicts);
            RemoteConflictColl = Create(remoteConflicts);
        }

        private esEntityCollectionBase Create(esConnectionElement conn)
        {
            if (conn == null)
                return null;
            esEntityCollectionBase coll = (esEntityCollectionBase)Activator.CreateInstance(collectionType);
            coll.es.Connection.Name = conn.Name;
            return coll;
        }
    }
}

namespace AldaVio.ES.Common.Entities
{
    /// <summary>
    /// Common root for generated entities.
    /// </summary>
    [Serializable]
    public abstract class EntityBase : esEntity
    {
        public EntityBase()
            : base()
        {
        }
    }
}
