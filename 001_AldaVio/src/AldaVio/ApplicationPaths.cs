/*
 * Builds per-version folder paths for shared data and for per-user settings, and finds the folder
 * of the running program. Each known version value selects a fixed subfolder that is appended to a
 * system special folder, and any other value gives null, so callers must check the result. The
 * subfolders are joined with backslashes and end in one, so on Unix the result mixes separators.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace AldaVio
{
    public static class ApplicationPaths
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCommonAldaVioFolderPath(AldaVioVersionNumber ver)
        {
            // The capacity of 260 is only a starting size, since the builder just holds the
            // special-folder path before the subfolder is appended.
            StringBuilder buffer = new StringBuilder(260);
            // The shell's common documents folder; Mono has none on Unix, where the user's home
            // stands in for it.
            buffer.Append(Environment.GetFolderPath(Environment.OSVersion.Platform == PlatformID.Unix ? Environment.SpecialFolder.Personal : Environment.SpecialFolder.CommonDocuments));
            // For example, if the common documents folder is C:\Users\Public\Documents, then
            // AldaVio7 gives that path followed by its fixed subfolder ending in
            // \AldaVio\AldaVio7\.
            switch (ver)
            {
                case AldaVioVersionNumber.AldaVio5:
                    return buffer.ToString() + "\\CubicOrange\\AldaVio\\AldaVio5\\";
                case AldaVioVersionNumber.AldaVio6:
                    return buffer.ToString() + "\\CubicOrange\\AldaVio\\AldaVio6\\";
                case AldaVioVersionNumber.AldaVio7:
                    return buffer.ToString() + "\\CubicOrange\\AldaVio\\AldaVio7\\";
                case AldaVioVersionNumber.AldaVio8:
                    return buffer.ToString() + "\\CubicOrange\\AldaVio\\AldaVio8\\";
            }
            // Reached for any enum value not listed above, including integers cast to the enum.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUserAppSettingsFolderPath(AldaVioVersionNumber ver)
        {
            // Uses the same subfolders as the common path, but under the per-user local
            // application data folder, and without the Unix branch.
            switch (ver)
            {
                case AldaVioVersionNumber.AldaVio5:
                    return System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CubicOrange\\AldaVio\\AldaVio5\\";
                case AldaVioVersionNumber.AldaVio6:
                    return System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CubicOrange\\AldaVio\\AldaVio6\\";
                case AldaVioVersionNumber.AldaVio7:
                    return System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CubicOrange\\AldaVio\\AldaVio7\\";
                case AldaVioVersionNumber.AldaVio8:
                    return System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CubicOrange\\AldaVio\\AldaVio8\\";
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAssemblyPath()
        {
            // Gives the directory of the process's entry assembly, which is not necessarily the
            // assembly holding this class.
            return Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
        }

    }
}
