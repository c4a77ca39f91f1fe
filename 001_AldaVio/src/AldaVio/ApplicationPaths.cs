using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace AldaVio
{
    /// <summary>
    /// Builds per-version folder paths; every path returned ends with a backslash, and an unlisted
    /// version gives null.
    /// </summary>
    public static class ApplicationPaths
    {
        [System.Runtime.InteropServices.DllImport("shfolder.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCommonAldaVioFolderPath(AldaVioVersionNumber ver)
        {
            const int CSIDL_COMMON_DOCUMENTS = 0x2E;
            // 260 characters is the classic MAX_PATH buffer that SHGetFolderPath expects to write
            // into.
            StringBuilder buffer = new StringBuilder(260);
            // The return code is ignored, so on failure the buffer stays empty and the result
            // starts with a bare backslash.
            SHGetFolderPath(IntPtr.Zero, CSIDL_COMMON_DOCUMENTS, IntPtr.Zero, 0, buffer);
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
            // Callers must handle null for any version not listed above.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUserAppSettingsFolderPath(AldaVioVersionNumber ver)
        {
            switch (ver)
            {
                case AldaVioVersionNumber.AldaVio5:
                    // Per-user and per-machine local data, so these settings are not shared
                    // between users.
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
            // GetEntryAssembly is null when called from unmanaged hosts, which would throw here.
            return Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
        }

    }
}
