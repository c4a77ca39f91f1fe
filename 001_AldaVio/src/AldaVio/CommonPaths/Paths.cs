using System.IO;

namespace AldaVio.CommonPaths
{
    /// <summary>
    /// Support paths: a variable such as "%BLOCKS%" names a folder under the program's common data
    /// folder.
    /// </summary>
    public static class Paths
    {
        public static string GetSupportPath(string supportVar)
        {
            return Path.Combine(Workspace.CommonDataFolder, supportVar.Trim('%'));
        }
    }
}
