using System.IO;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile
{
    /// <summary>
    /// Creates the tables of a project database (ProjectSchema.sql, shipped in the program) in an
    /// empty database.
    /// </summary>
    public static class ProjectDatabase
    {
        /// <summary>
        /// Runs the schema on the registered connection; SQLite creates the database file when it
        /// doesn't exist yet.
        /// </summary>
        public static void CreateDatabase(esConnectionElement connection)
        {
            esUtility util = new esUtility();
            util.es.Connection.Name = connection.Name;
            using (Stream stream = typeof(ProjectDatabase).Assembly.GetManifestResourceStream("AldaVio.ProjectFile.ProjectSchema.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                util.ExecuteNonQuery(esQueryType.Text, reader.ReadToEnd(), null);
            }
        }
    }
}
