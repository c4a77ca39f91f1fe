using System.IO;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.Languages
{
    /// <summary>
    /// Creates the tables of the languages string table (LanguagesDatabase.sql, shipped in this assembly) in an empty database.
    /// </summary>
    public static class LanguagesDatabase
    {
        /// <summary>
        /// Runs the schema on the registered connection; SQLite creates the database file when it
        /// doesn't exist yet.
        /// </summary>
        public static void CreateDatabase(esConnectionElement connection)
        {
            esUtility util = new esUtility();
            util.es.Connection.Name = connection.Name;
            using (Stream stream = typeof(LanguagesDatabase).Assembly.GetManifestResourceStream("AldaVio.Languages.LanguagesDatabase.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                util.ExecuteNonQuery(esQueryType.Text, reader.ReadToEnd(), null);
            }
        }
    }
}
