/*
 * Checks wcSynchronizer.SynchronizeAll and a collection's own Sync against throwaway global
 * databases. Each test seeds both sides with hand-picked keys and ModifiedOn stamps through
 * SaveAsIs and makes deletions through ordinary saves. It then runs a sync and reloads every side
 * to see which rows moved. SynchronizeAll takes the two libraries, two conflict databases or null,
 * a direction, a conflict directive and a set of table flags, and returns SyncStats entries that
 * carry a CollectionName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests.DataLayers
{
    [Collection("DataLayers")]
    public class SynchronizerTests : IDisposable
    {
        private readonly TempDatabases dbs = new TempDatabases();

        public void Dispose() { dbs.Dispose(); }

        /// <summary>
        /// Adds the row without saving. The caller chooses the key and the ModifiedOn stamp, so the
        /// same key can be put on both sides with different ages.
        /// </summary>
        private static Manufacturers AddManufacturer(ManufacturersCollection coll, Guid key, string name, DateTime modifiedOn)
        {
            Manufacturers m = coll.AddNew();
            m.ManuGUID = key;
            m.ManufacturerName = name;
            m.ModifiedOn = modifiedOn;
            return m;
        }

        /// <summary>
        /// Saves with IsSyncSave set, the path these tests use so the hand-set keys and stamps
        /// stand as written. The flag is cleared again so any later save on the collection is an
        /// ordinary one.
        /// </summary>
        private static void SaveAsIs(ManufacturersCollection coll)
        {
            coll.IsSyncSave = true;
            coll.Save();
            coll.IsSyncSave = false;
        }

        /// <summary>
        /// A new collection each time, so the result reflects the database and not rows held in
        /// memory.
        /// </summary>
        private static ManufacturersCollection Load(esConnectionElement conn)
        {
            ManufacturersCollection coll = new ManufacturersCollection(conn);
            coll.LoadAll();
            return coll;
        }

        [Fact]
        public void SynchronizeAll_MergesBothDatabasesAndRecordsConflicts()
        {
            esConnectionElement local = dbs.Create("local", GlobalDatabase.CreateDatabase);
            esConnectionElement remote = dbs.Create("remote", GlobalDatabase.CreateDatabase);
            esConnectionElement localConflicts = dbs.Create("localConflicts", GlobalDatabase.CreateDatabase);
            esConnectionElement remoteConflicts = dbs.Create("remoteConflicts", GlobalDatabase.CreateDatabase);
            // "old" is two hours back and "older" three, so a row stamped old counts as newer than
            // one stamped older.
            DateTime old = DateTime.Now.AddHours(-2), older = DateTime.Now.AddHours(-3);
            Guid shared = Guid.NewGuid(), onlyLocal = Guid.NewGuid(), onlyRemote = Guid.NewGuid(), deleted = Guid.NewGuid(), edited = Guid.NewGuid();

            ManufacturersCollection l = new ManufacturersCollection(local);
            // The same key on both sides with different names and stamps: the local row is the
            // newer one, so "Newer name" is expected on both sides afterwards.
            AddManufacturer(l, shared, "Newer name", old);
            AddManufacturer(l, onlyLocal, "Local only", old);
            AddManufacturer(l, deleted, "Deleted", older);
            AddManufacturer(l, edited, "Edited there", older);
            SaveAsIs(l);
            ManufacturersCollection r = new ManufacturersCollection(remote);
            AddManufacturer(r, shared, "Older name", older);
            AddManufacturer(r, onlyRemote, "Remote only", old);
            AddManufacturer(r, deleted, "Deleted", older);
            // The remote copy of "edited" is stamped an hour ahead, later than the local deletion
            // below. This is the case that lands in the remote conflicts database.
            AddManufacturer(r, edited, "Edited there", DateTime.Now.AddHours(1));
            SaveAsIs(r);

            l = Load(local);
            // These two deletions go through a normal Save, unlike the seeding, so the sync has to
            // carry them to the remote side.
            l.FindByPrimaryKey(deleted).MarkAsDeleted();
            l.FindByPrimaryKey(edited).MarkAsDeleted();
            l.Save();

            // Equipment with an input and a document is added locally only. Its foreign key points
            // at the local-only manufacturer, so the manufacturer must also reach the remote side
            // for the child rows to fit there.
            EquipmentCollection eqs = new EquipmentCollection(local);
            Equipment eq = eqs.AddNew();
            eq.EquipmentGUID = Guid.NewGuid();
            eq.FKManufacturer = onlyLocal;
            eq.EquipmentName = "Mixer";
            Inputs input = eq.InputsCollectionByFKEquip.AddNew();
            input.InputGUID = Guid.NewGuid();
            input.Name = "In 1";
            eqs.Save();
            DocumentsCollection docs = new DocumentsCollection(local);
            Documents doc = docs.AddNew();
            doc.PKDoc = Guid.NewGuid();
            doc.FKEquipment = eq.EquipmentGUID;
            doc.Name = "Manual";
            docs.Save();

            wcSynchronizer sync = new wcSynchronizer();
            List<SyncStats> stats = sync.SynchronizeAll(local, remote, localConflicts, remoteConflicts,
                SyncDirection.Bidirectional, ConflictDirective.None, wcSynchronizer.GlobalTablesToSynchronize.All);

            // The failure message lists every collection name that was synchronized, to show where
            // the run went wrong.
            Assert.Equal(15, stats.Count);
            Assert.True(sync.IsOK, string.Join("; ", stats.Select(s => s.CollectionName)));
            // Trace for the first entry: "Remote only" is added here, and "Local only" is added
            // there. The shared row's newer name is updated there. The two local deletions,
            // "deleted" and "edited", are deleted there, giving 2.
            Assert.Equal(1, stats[0].RecordsAddedHere);
            Assert.Equal(1, stats[0].RecordsAddedThere);
            Assert.Equal(1, stats[0].RecordsUpdatedThere);
            Assert.Equal(2, stats[0].RecordsDeletedThere);
            foreach (esConnectionElement side in new[] { local, remote })
            {
                ManufacturersCollection m = Load(side);
                // Both sides end with the same three manufacturers. Both deleted rows are gone,
                // including "edited", even though its remote edit was newer.
                Assert.Equal(new[] { "Local only", "Newer name", "Remote only" }, m.Select(x => x.ManufacturerName).OrderBy(x => x));
                EquipmentCollection e = new EquipmentCollection(side);
                e.LoadAll();
                Assert.Equal(onlyLocal, e.Single().FKManufacturer);
                Assert.Equal("In 1", e.Single().InputsCollectionByFKEquip.Single().Name);
                Documents d = e.Single().DocumentsCollectionByFKEquipment.Single();
                Assert.Equal(doc.PKDoc, d.PKDoc);
                Assert.Equal("Manual", d.Name);
            }
            // The newer remote edit that lost to the deletion is recorded only in the remote
            // conflicts database. The local one stays empty.
            Assert.Equal(edited, Load(remoteConflicts).Single().ManuGUID);
            Assert.Empty(Load(localConflicts));
        }

        [Fact]
        public void Upload_ThenDownload_CarriesAnInputDeletionToTheOtherUser()
        {
            Guid eqKey = Guid.NewGuid(), inKey = Guid.NewGuid();
            // Three copies of the same library, user1, community and user2, each seeded with the
            // same equipment key and input key so the rows match across them.
            esConnectionElement[] libs = { dbs.Create("user1", GlobalDatabase.CreateDatabase), dbs.Create("community", GlobalDatabase.CreateDatabase), dbs.Create("user2", GlobalDatabase.CreateDatabase) };
            foreach (esConnectionElement lib in libs)
            {
                EquipmentCollection eqs = new EquipmentCollection(lib);
                Equipment eq = eqs.AddNew();
                eq.EquipmentGUID = eqKey;
                eq.EquipmentName = "AMP-100";
                Inputs input = eq.InputsCollectionByFKEquip.AddNew();
                input.InputGUID = inKey;
                input.Name = "In 3";
                eqs.Save();
            }
            InputsCollection ins = new InputsCollection(libs[2]);
            ins.LoadAll();
            // Only user2 deletes the input, and only through a normal save.
            ins.FindByPrimaryKey(inKey).MarkAsDeleted();
            ins.Save();

            wcSynchronizer sync = new wcSynchronizer();
            // The table flags combine with a bitwise or, limiting both runs to equipment and
            // inputs.
            wcSynchronizer.GlobalTablesToSynchronize tables = wcSynchronizer.GlobalTablesToSynchronize.EquipmentCollection | wcSynchronizer.GlobalTablesToSynchronize.InputsCollection;
            // First user2 exports to the community library, then user1 imports from it. No
            // conflict databases are passed.
            sync.SynchronizeAll(libs[2], libs[1], null, null, SyncDirection.Export, ConflictDirective.None, tables);
            sync.SynchronizeAll(libs[0], libs[1], null, null, SyncDirection.Import, ConflictDirective.None, tables);

            ins = new InputsCollection(libs[0]);
            ins.LoadAll();
            // The deletion made by user2 has reached user1 through the community library.
            Assert.Empty(ins);
        }

        [Fact]
        public void Sync_ThisSideOnly_LeavesTheIncomingSideAsItWas()
        {
            esConnectionElement local = dbs.Create("local", GlobalDatabase.CreateDatabase);
            esConnectionElement remote = dbs.Create("remote", GlobalDatabase.CreateDatabase);
            ManufacturersCollection l = new ManufacturersCollection(local);
            AddManufacturer(l, Guid.NewGuid(), "Local only", DateTime.Now);
            SaveAsIs(l);
            ManufacturersCollection r = new ManufacturersCollection(remote);
            AddManufacturer(r, Guid.NewGuid(), "Remote only", DateTime.Now);
            SaveAsIs(r);

            // Sync is called on the local collection with the remote one as its partner. Import
            // should bring "Remote only" here and leave the remote side untouched.
            SyncStats stats = Load(local).Sync(Load(remote), SyncDirection.Import, ConflictDirective.None, null, null);

            Assert.Equal(1, stats.RecordsAddedHere);
            // Two rows: the local one plus the imported one.
            Assert.Equal(2, Load(local).Count);
            Assert.Equal("Remote only", Load(remote).Single().ManufacturerName);
        }
    }
}
