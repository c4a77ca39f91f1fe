using System.IO;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Creates the tables of the global equipment library (GlobalDatabase.sql, shipped in this assembly) in an empty database.
    /// </summary>
    public static class GlobalDatabase
    {
        /// <summary>
        /// Runs the schema on the registered connection; SQLite creates the database file when it
        /// doesn't exist yet.
        /// </summary>
        public static void CreateDatabase(esConnectionElement connection)
        {
            esUtility util = new esUtility();
            util.es.Connection.Name = connection.Name;
            using (Stream stream = typeof(GlobalDatabase).Assembly.GetManifestResourceStream("AldaVio.GlobalDataAccess.GlobalDatabase.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                util.ExecuteNonQuery(esQueryType.Text, reader.ReadToEnd(), null);
            }
        }
    }
}
