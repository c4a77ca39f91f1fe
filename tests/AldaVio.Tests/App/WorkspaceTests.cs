/*
 * Exercises the program's Workspace against real files. It checks that the shared equipment
 * library is created on first start, and that a project is created in a fresh temp folder and
 * reopened from a second Workspace. It also checks that a missing project is not opened and that
 * no project is created over an existing one. Each test gets its own project folder, removed in
 * Dispose, while the global library lives in the common data folder that every such test shares.
 */
using System;
using System.IO;
using AldaVio.ProjectFile.DAL;
using Xunit;

namespace AldaVio.Tests.App
{
    /// <summary>
    /// Tests that start the program's Workspace share its data folder, so they run one at a time.
    /// </summary>
    [CollectionDefinition("Workspace", DisableParallelization = true)]
    public class WorkspaceCollection
    {
    }

    [Collection("Workspace")]
    public class WorkspaceTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own unique folder name;
        /// nothing is created there until a test calls NewProject.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVioTest-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        [Fact]
        public void FirstStartCreatesTheGlobalEquipmentLibrary()
        {
            string db = Path.Combine(Workspace.CommonDataFolder, Workspace.GlobalEquipmentDatabaseName);
            string kept = db + ".kept";
            // Moving any existing library aside forces the Workspace constructor to create a new,
            // empty one; without this the assert could pass on an old file.
            if (File.Exists(db)) File.Move(db, kept);
            try
            {
                Workspace ws = new Workspace();
                Assert.True(File.Exists(db));
                Assert.Empty(ws.DataAccess.GlobalSignalTypesCollection);
            }
            finally
            {
                // The created library is dropped and the kept one put back only when one was kept;
                // if none existed before, the newly created library stays.
                if (File.Exists(kept))
                {
                    File.Delete(db);
                    File.Move(kept, db);
                }
            }
        }

        [Fact]
        public void NewProjectIsCreatedAndReopened()
        {
            Workspace ws = new Workspace();
            string changedTo = null;
            ws.CurrentProjectConnectionChanged += (s, e) => changedTo = e.ProjectLocation;
            ws.NewProject(folder);
            Assert.Equal(folder, changedTo);

            // The settings' location delimiter is passed here when writing, while the reader built
            // further down takes the connection alone.
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            Systems sys = systems.AddNew();
            sys.SysNameGUID = Guid.NewGuid();
            sys.Sysname = "RACK1";
            sys.Location = "ROOM2";
            systems.Save();

            // A second Workspace has no active project until OpenProject is called, so the later
            // lookups can only succeed by reading the project back from disk.
            Workspace again = new Workspace();
            Assert.False(Commands.IsActiveProject(again, false));
            again.OpenProject(folder);
            Assert.True(Commands.IsActiveProject(again, false));
            SystemsCollection loaded = new SystemsCollection(again.CurrentProjectConnection);
            Assert.NotNull(loaded.QueryBySysNameLocation("RACK1", "ROOM2"));
            // A lookup needs both name and location to match: RACK1 in ROOM3 finds nothing.
            Assert.Null(loaded.QueryBySysNameLocation("RACK1", "ROOM3"));
        }

        [Fact]
        public void ProjectsAreNotMadeOverOrOpenedWhereNoneIs()
        {
            Workspace ws = new Workspace();
            // Opening an empty folder throws and leaves the connection null; a second NewProject
            // on the same folder throws IOException instead of replacing the first project.
            Assert.Throws<FileNotFoundException>(() => ws.OpenProject(folder));
            Assert.Null(ws.CurrentProjectConnection);
            ws.NewProject(folder);
            Assert.Throws<IOException>(() => ws.NewProject(folder));
        }
    }
}
