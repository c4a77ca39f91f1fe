using System;
using System.IO;
using EntitySpaces.Interfaces;

namespace AldaVio.Tests.DataLayers
{
    /// <summary>
    /// SQLite files in a temp folder, each made by a part's schema and registered as a named connection.
    /// The tests using it share the "DataLayers" collection: the default connection is one static setting.
    /// </summary>
    public sealed class TempDatabases : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "aldavio-db-" + Guid.NewGuid().ToString("N"));

        public TempDatabases()
        {
            Directory.CreateDirectory(folder);
        }

        public esConnectionElement Create(string name, Action<esConnectionElement> createDatabase)
        {
            esConnectionElement conn = new esConnectionElement
            {
                Name = name + "-" + Guid.NewGuid().ToString("N"),
                ConnectionString = "Data Source=" + Path.Combine(folder, name + ".db")
            };
            esConfigSettings.ConnectionInfo.Connections.Add(conn);
            createDatabase(conn);
            return conn;
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
