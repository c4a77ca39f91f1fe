/*
 * Exercises the global library's data layer against a throwaway database. Each test writes rows
 * through a typed collection's AddNew and Save. It then reads them back through a fresh collection
 * or entity on the same connection, so the asserts see what reached the database rather than what
 * is still in memory. The constructor creates the database through TempDatabases and Dispose
 * removes it. The shared DataLayers collection keeps xUnit from running these tests alongside the
 * other data-layer classes.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.GlobalDataAccess.Extensions;
using Xunit;

namespace AldaVio.Tests.DataLayers
{
    [Collection("DataLayers")]
    public class GlobalDataAccessTests : IDisposable
    {
        /// <summary>
        /// Owns every database made for this test instance. xUnit builds a new instance per test,
        /// so each test works on its own freshly created global database.
        /// </summary>
        private readonly TempDatabases dbs = new TempDatabases();
        /// <summary>
        /// Collections take this connection element in their constructor. Single entities are
        /// pointed at it by copying its Name into es.Connection.Name.
        /// </summary>
        private readonly EntitySpaces.Interfaces.esConnectionElement db;

        public GlobalDataAccessTests()
        {
            db = dbs.Create("global", GlobalDatabase.CreateDatabase);
        }

        public void Dispose() { dbs.Dispose(); }

        /// <summary>
        /// Saves one manufacturer at once and returns the entity so callers can read its key.
        /// ManufacturerID is the first two characters of the name ("Acme" gives "Ac"), so a name
        /// shorter than two characters makes Substring throw.
        /// </summary>
        private Manufacturers AddManufacturer(string name)
        {
            ManufacturersCollection coll = new ManufacturersCollection(db);
            Manufacturers m = coll.AddNew();
            m.ManuGUID = Guid.NewGuid();
            m.ManufacturerID = name.Substring(0, 2);
            m.ManufacturerName = name;
            m.DisplayInEquipment = true;
            coll.Save();
            return m;
        }

        [Fact]
        public void Manufacturers_AreAddedChangedAndDeletedWithATombstone()
        {
            Guid key = AddManufacturer("Acme").ManuGUID.Value;

            ManufacturersCollection loaded = new ManufacturersCollection(db);
            Assert.True(loaded.LoadAll());
            // The row was stored as "Acme" but is searched as "ACME", so this lookup must ignore
            // case.
            Manufacturers found = loaded.FindByManufacturerName("ACME");
            Assert.Equal(key, found.ManuGUID);
            Assert.True(found.DisplayInEquipment);
            // AddManufacturer never sets CreatedOn, so the save itself has to fill it in.
            Assert.NotNull(found.CreatedOn);

            found.ManufacturerName = "Acme Corp";
            loaded.Save();
            Manufacturers one = new Manufacturers();
            one.es.Connection.Name = db.Name;
            // LoadByPrimaryKey returns false when no row has the key, which is why its result is
            // asserted rather than ignored.
            Assert.True(one.LoadByPrimaryKey(key));
            Assert.Equal("Acme Corp", one.ManufacturerName);
            // ModifiedOn is only expected after the rename has been saved.
            Assert.NotNull(one.ModifiedOn);

            loaded = new ManufacturersCollection(db);
            loaded.LoadAll();
            loaded[0].MarkAsDeleted();
            // A row marked as deleted already drops out of the collection's enumeration before
            // Save reaches the database.
            Assert.Empty(loaded);
            loaded.Save();

            loaded = new ManufacturersCollection(db);
            // LoadAll returns false once the table is empty. The deleted key then survives only as
            // DeletedPK in the tombstone table, reached through GetTombstonesCollection.
            Assert.False(loaded.LoadAll());
            ManufacturersTombstonesCollection tombs = loaded.GetTombstonesCollection();
            tombs.LoadAll();
            Assert.Equal(key, tombs.Single().DeletedPK);
        }

        [Fact]
        public void Equipment_IsSavedWithItsInputsAndOutputsAndFoundByName()
        {
            Manufacturers manu = AddManufacturer("Acme");
            EquipmentCollection coll = new EquipmentCollection(db);
            Equipment eq = coll.AddNew();
            eq.EquipmentGUID = Guid.NewGuid();
            eq.FKManufacturer = manu.ManuGUID;
            eq.ManufacturerID = "AC";
            eq.EquipmentName = "Mixer";
            // The input and output are added through the equipment's child collections, so the one
            // coll.Save writes the parent and both children.
            Inputs input = eq.InputsCollectionByFKEquip.AddNew();
            input.InputGUID = Guid.NewGuid();
            input.Name = "In 1";
            Outputs output = eq.OutputsCollectionByFkEquipment.AddNew();
            output.OutputGUID = Guid.NewGuid();
            output.Name = "Out 1";
            coll.Save();

            EquipmentCollection loaded = new EquipmentCollection(db);
            loaded.LoadAll();
            // The lowercase "mixer" still finds "Mixer". The child collections and the UpTo
            // reference are then loaded from the database through the foreign keys.
            Equipment found = loaded.FindByEquipmentName("mixer");
            Assert.Equal("In 1", found.InputsCollectionByFKEquip.Single().Name);
            Assert.Equal("Out 1", found.OutputsCollectionByFkEquipment.Single().Name);
            Assert.Equal("Acme", found.UpToManufacturersByFKManufacturer.ManufacturerName);

            // Deleting a child through its parent's collection and saving the parent is enough to
            // remove the output row itself.
            found.OutputsCollectionByFkEquipment[0].MarkAsDeleted();
            found.Save();
            Outputs gone = new Outputs();
            gone.es.Connection.Name = db.Name;
            Assert.False(gone.LoadByPrimaryKey(output.OutputGUID.Value));
        }

        [Fact]
        public void LoadDuplicateEquipment_FindsNamesUsedTwiceByOneManufacturer()
        {
            EquipmentCollection coll = new EquipmentCollection(db);
            // Two rows named "Amp" and one named "Deck", all under manufacturer ID "AC", so only
            // "Amp" is used twice.
            foreach (string name in new[] { "Amp", "Amp", "Deck" })
            {
                Equipment eq = coll.AddNew();
                eq.EquipmentGUID = Guid.NewGuid();
                eq.EquipmentName = name;
                eq.ManufacturerID = "AC";
            }
            coll.Save();

            EquipmentCollection dups = new EquipmentCollection(db);
            Assert.True(dups.LoadDuplicateEquipment());
            // Single shows the result holds one row per duplicated name, not both copies of "Amp".
            Assert.Equal("Amp", dups.Single().EquipmentName);
        }

        [Fact]
        public void Equipment_DeleteByKey_RemovesTheRowWithoutATombstone()
        {
            EquipmentCollection coll = new EquipmentCollection(db);
            Equipment eq = coll.AddNew();
            eq.EquipmentGUID = Guid.NewGuid();
            eq.EquipmentName = "Deck";
            coll.Save();

            // The static Delete takes only the key, so the default connection is pointed at the
            // temporary database first.
            EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Default = db.Name;
            Equipment.Delete(eq.EquipmentGUID.Value);

            coll = new EquipmentCollection(db);
            Assert.False(coll.LoadAll());
            EquipmentTombstonesCollection tombs = coll.GetTombstonesCollection();
            // Unlike MarkAsDeleted followed by Save, deleting by key leaves no tombstone row
            // behind.
            Assert.False(tombs.LoadAll());
        }

        [Fact]
        public void SignalTypes_GivePrefixAndAreFoundByType()
        {
            SignalTypesCollection coll = new SignalTypesCollection(db);
            SignalTypes st = coll.AddNew();
            st.SigGUID = Guid.NewGuid();
            st.Type = "Audio";
            st.CableNoPrefix = "A-";
            coll.Save();

            SignalTypesCollection loaded = new SignalTypesCollection(db);
            loaded.LoadAll();
            // The search string "AUDIO" differs in case from the stored "Audio" and must still
            // match.
            Assert.Equal(st.SigGUID, loaded.FindBySignalTypeString("AUDIO").SigGUID);
            Assert.Equal("A-", loaded.GetSignalTypePrefix("Audio"));
            // An unknown type gives null rather than an empty prefix.
            Assert.Null(loaded.GetSignalTypePrefix("Video"));
        }

        [Fact]
        public void CablePairs_ReachTheirCableType()
        {
            CableTypesCollection types = new CableTypesCollection(db);
            CableTypes type = types.AddNew();
            type.CableTypeGUID = Guid.NewGuid();
            type.CableType = "Cat6";
            types.Save();
            CablePairsCollection pairs = new CablePairsCollection(db);
            CablePairs pair = pairs.AddNew();
            pair.PairGUID = Guid.NewGuid();
            pair.FKCableType = type.CableTypeGUID;
            pair.PairNumber = 1;
            pairs.Save();

            pairs = new CablePairsCollection(db);
            // Query.Where narrows the load to pairs of this cable type. Query.Load returns true
            // only when at least one row comes back.
            pairs.Query.Where(pairs.Query.FKCableType == type.CableTypeGUID);
            Assert.True(pairs.Query.Load());
            Assert.Equal("Cat6", pairs[0].UpToCableTypesByFKCableType.CableType);
        }

        [Fact]
        public void ConnectorsAndKits_KeepColumnsStoredUnderOtherNames()
        {
            ConnectorsCollection connectors = new ConnectorsCollection(db);
            Connectors c = connectors.AddNew();
            c.ConnectorGUID = Guid.NewGuid();
            // PrimaryKey here is an ordinary int column next to the Guid key that LoadByPrimaryKey
            // uses. The test expects both it and Sku to come back unchanged.
            c.PrimaryKey = 7;
            c.Connector = "XLR";
            connectors.Save();
            KitsCollection kits = new KitsCollection(db);
            Kits kit = kits.AddNew();
            kit.KitsGUID = Guid.NewGuid();
            kit.KitName = "Stage box";
            kit.Sku = "SB-1";
            kits.Save();

            Connectors loadedConnector = new Connectors();
            loadedConnector.es.Connection.Name = db.Name;
            Assert.True(loadedConnector.LoadByPrimaryKey(c.ConnectorGUID.Value));
            Assert.Equal(7, loadedConnector.PrimaryKey);
            Kits loadedKit = new Kits();
            loadedKit.es.Connection.Name = db.Name;
            Assert.True(loadedKit.LoadByPrimaryKey(kit.KitsGUID.Value));
            Assert.Equal("SB-1", loadedKit.Sku);
        }

        [Fact]
        public void Equipment_AssociatedWithAKit_ListsItThroughTheJoin()
        {
            KitsCollection kits = new KitsCollection(db);
            Kits kit = kits.AddNew();
            kit.KitsGUID = Guid.NewGuid();
            kit.KitName = "Stage box";
            kits.Save();
            EquipmentCollection coll = new EquipmentCollection(db);
            Equipment eq = coll.AddNew();
            eq.EquipmentGUID = Guid.NewGuid();
            eq.EquipmentName = "Mixer";
            // The kit is linked through the join between equipment and kits. UpToKitsCollection
            // reads the kits back through that join after a fresh load.
            eq.AssociateKitsCollection(kit);
            coll.Save();

            EquipmentCollection loaded = new EquipmentCollection(db);
            loaded.LoadAll();
            Assert.Equal("Stage box", loaded[0].UpToKitsCollection.Single().KitName);
        }
    
        [Fact]
        public void Outputs_FilteredWithAPredicate_AreTheRowsAGridShows()
        {
            OutputsCollection outs = new OutputsCollection(db);
            foreach (string name in new[] { "C", "A", "B" })
            {
                Outputs o = outs.AddNew();
                o.OutputGUID = Guid.NewGuid();
                o.Name = name;
            }
            outs.Save();
            outs = new OutputsCollection(db);
            outs.LoadAll();

            // The predicate starts from False, so each Or widens it: the result is "Name is C or
            // A", and "B" is left out.
            Expression<Func<Outputs, bool>> predicate = PredicateBuilder.False<Outputs>();
            predicate = predicate.Or<Outputs>(p => p.Name == "C");
            predicate = predicate.Or<Outputs>(p => p.Name == "A");
            // Ordering by Name turns the matching rows C and A into A then C.
            outs.Filter = outs.AsQueryable<Outputs>().Where(predicate).OrderBy(p => p.Name);

            // AllowUserToAddRows is off so no blank new-row line is counted. The grid gets its own
            // BindingContext because it has no parent form to supply one, and without it the rows
            // would not be bound.
            using (DataGridView grid = new DataGridView { AllowUserToAddRows = false, BindingContext = new BindingContext() })
            {
                grid.DataSource = outs;
                Assert.Equal(new object[] { "A", "C" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
                // A row added to the collection after the filter was set still shows in the grid,
                // giving three rows: A, C and the new one.
                outs.AddNew().Name = "D";
                Assert.Equal(3, grid.Rows.Count);
            }
        }
    }
}
