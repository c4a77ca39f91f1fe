/*
 * Converts between paths that hold a %...% support-path variable and full paths, resolving the
 * variable through Paths.GetSupportPath. Both methods return null when they cannot convert.
 */
using AldaVio.CommonPaths;

namespace AldaVio.Equipment_Library {
    public class EquipmentLibraryHelpers {
        private Workspace application;
        public EquipmentLibraryHelpers(Workspace ws) {
            application = ws;
        }
        /// <summary>
        /// The variable is the text from the first '%' to the last '%', inclusive, so "%LIB%\x.vds"
        /// yields "%LIB%". With no '%', both indexes are -1 and Substring throws; the catch then
        /// returns null, as it does for null input.
        /// </summary>
        public string FullPathFromSupportPath(string pathWithSupportVar) {
            try {
                var start = pathWithSupportVar.IndexOf('%');
                var end = pathWithSupportVar.LastIndexOf('%');

                string sup = pathWithSupportVar.Substring(start, end - start + 1);
                string path = Paths.GetSupportPath(sup);

                string modified = pathWithSupportVar.Replace(sup, path);
                return modified;
            } catch { }
            return null;
        }

        public string ConvertFullPathToSupportPath(string fullPath, string supportPathVar) {
            var sup = Paths.GetSupportPath(supportPathVar);
            if (string.IsNullOrEmpty(sup))
                return null;

            // The whole path is lowercased before matching, so the returned string comes back
            // lowercased except for the inserted variable.
            var modified = fullPath.ToLower().Replace(sup.ToLower(), supportPathVar);
            return modified;
        }
    }
}
