/*
 * Checks that the permissions and languages data layers store rows and read them back by key, each
 * against its own throwaway database created inside the test. These collections and entities are
 * built without a connection and pointed at it by setting es.Connection.Name, and every read goes
 * through a new object so it comes from the database. Dispose removes whatever databases the test
 * made.
 */
using System;
using AldaVio.Languages;
using AldaVio.Permissions.DAL;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests.DataLayers
{
    using StringTable = AldaVio.Languages.StringTable;

    [Collection("DataLayers")]
    public class PermissionsAndLanguagesTests : IDisposable
    {
        /// <summary>
        /// Databases are created inside each test, since the two tests need different schemas.
        /// </summary>
        private readonly TempDatabases dbs = new TempDatabases();

        public void Dispose() { dbs.Dispose(); }

        [Fact]
        public void Permissions_UsersProjectsAndPermissionsAreStoredAndFound()
        {
            esConnectionElement db = dbs.Create("permissions", PermissionsDatabase.CreateDatabase);
            UsersCollection users = new UsersCollection();
            users.es.Connection.Name = db.Name;
            Users user = users.AddNew();
            // The user's key is set by hand, so the same value 1 is used to load and delete it
            // below.
            user.Pk = 1;
            user.UserName = "anna";
            user.Group = "Admins";
            users.Save();
            ProjectsCollection projects = new ProjectsCollection();
            projects.es.Connection.Name = db.Name;
            Projects project = projects.AddNew();
            project.ProjectGUID = Guid.NewGuid();
            project.ProjectName = "Hall";
            projects.Save();
            PermissionsCollection perms = new PermissionsCollection();
            perms.es.Connection.Name = db.Name;
            AldaVio.Permissions.DAL.Permissions perm = perms.AddNew();
            perm.PermGUID = Guid.NewGuid();
            perm.Name = "Library";
            perm.AllowEdit = true;
            perms.Save();

            Users loadedUser = new Users();
            loadedUser.es.Connection.Name = db.Name;
            Assert.True(loadedUser.LoadByPrimaryKey(1));
            Assert.Equal("Admins", loadedUser.Group);
            Projects loadedProject = new Projects();
            loadedProject.es.Connection.Name = db.Name;
            Assert.True(loadedProject.LoadByPrimaryKey());
            Assert.Equal("Hall", loadedProject.ProjectName);
            perms = new PermissionsCollection();
            perms.es.Connection.Name = db.Name;
            perms.LoadAll();
            // FindByPrimaryKey searches the rows LoadAll brought in, so AllowEdit is read as
            // stored.
            Assert.True(perms.FindByPrimaryKey(perm.PermGUID.Value).AllowEdit);

            // The static Delete has no connection argument, so the default connection must name
            // the temporary database before the call.
            esConfigSettings.ConnectionInfo.Default = db.Name;
            Users.Delete(1);
            // Reloading the earlier entity by the same key now finds no row and returns false.
            Assert.False(loadedUser.LoadByPrimaryKey(1));
        }

        [Fact]
        public void StringTable_IsLoadedByKeyString()
        {
            esConnectionElement db = dbs.Create("languages", LanguagesDatabase.CreateDatabase);
            StringTable row = new StringTable();
            row.es.Connection.Name = db.Name;
            row.KeyString = "MNU_OPEN";
            row.En = "Open";
            row.De = "Öffnen";
            // Saving one entity on its own writes the row without a collection.
            row.Save();

            StringTable loaded = new StringTable();
            loaded.es.Connection.Name = db.Name;
            Assert.True(loaded.LoadByPrimaryKey("MNU_OPEN"));
            Assert.Equal("Öffnen", loaded.De);
            // An unknown key string returns false rather than throwing.
            Assert.False(loaded.LoadByPrimaryKey("MNU_NONE"));
        }
    }
}
