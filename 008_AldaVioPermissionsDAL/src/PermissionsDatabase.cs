using System.IO;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.Permissions.DAL
{
    /// <summary>
    /// Creates the tables of the permissions database (PermissionsDatabase.sql, shipped in this assembly) in an empty database.
    /// </summary>
    public static class PermissionsDatabase
    {
        /// <summary>
        /// Runs the schema on the registered connection; SQLite creates the database file when it
        /// doesn't exist yet.
        /// </summary>
        public static void CreateDatabase(esConnectionElement connection)
        {
            esUtility util = new esUtility();
            util.es.Connection.Name = connection.Name;
            using (Stream stream = typeof(PermissionsDatabase).Assembly.GetManifestResourceStream("AldaVio.Permissions.DAL.PermissionsDatabase.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                util.ExecuteNonQuery(esQueryType.Text, reader.ReadToEnd(), null);
            }
        }
    }
}
