/*
 * Turns a special-folder number into its path, calling the framework on Unix and otherwise asking
 * the Windows shell through P/Invoke into shfolder.dll.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SpecialFolderEnum
{
    class specialFolders
    {
        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, 
            IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        public static string GetSpecialFolderPath(int FolderEnumToGet)
        {
            // 260 characters is the Windows MAX_PATH limit that SHGetFolderPath expects its buffer
            // to hold.
            StringBuilder strFolderPath = new StringBuilder(260);
            // Mono on Unix has no shfolder.dll; the framework takes the same folder numbers there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return Environment.GetFolderPath((Environment.SpecialFolder)FolderEnumToGet);
            // No owner window and no token mean the current user; flags 0 ask for the folder's
            // current path.
            SHGetFolderPath(IntPtr.Zero, FolderEnumToGet, IntPtr.Zero, 0, strFolderPath);

            return strFolderPath.ToString();
        }

    }

}
