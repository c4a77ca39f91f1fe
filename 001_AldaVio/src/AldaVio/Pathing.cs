/*
 * Turns paths on mapped drives into their network (UNC) form, tests whether a name is a mapped
 * network connection, and copies directory trees. Both lookups call WNetGetConnection with a
 * 512-character buffer and count only a return code of 0 as success, and on Unix they skip the
 * call. Both copy methods recurse into subdirectories and overwrite files that already exist in
 * the target.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

using System.Runtime.InteropServices;
using System.Security;

namespace AldaVio
{
    public static class Pathing
    {
        /// <summary>
        /// Writes the network name behind a local device name such as "X:" into remoteName, with
        /// length giving the buffer size in characters, and returns 0 on success.
        /// </summary>
        [DllImport("mpr.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int WNetGetConnection(
            [MarshalAs(UnmanagedType.LPTStr)] string localName,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName,
            ref int length);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUNCPath(string originalPath)
        {
            StringBuilder sb = new StringBuilder(512);
            // size is passed by reference, so the call can change it; any nonzero result leaves
            // the path unchanged.
            int size = sb.Capacity;

            // look for the {LETTER}: combination ...
            if (originalPath.Length > 2 && originalPath[1] == ':')
            {
                // don't use char.IsLetter here - as that can be misleading
                // the only valid drive letters are a-z && A-Z.
                char c = originalPath[0];
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    // Only the "X:" part is looked up; a nonzero code (local or unmapped drive)
                    // falls through and returns the original path.
                    // Mono on Unix has no mpr.dll and no mapped drives: there every drive counts as local.
                    int error = Environment.OSVersion.Platform == PlatformID.Unix ? -1 : WNetGetConnection(originalPath.Substring(0, 2), sb, ref size);
                    if (error == 0)
                    {
                        DirectoryInfo dir = new DirectoryInfo(originalPath);
                        // This strips the drive root. For "Z:\docs\a.txt" the root "Z:\" has
                        // length 3, which leaves "docs\a.txt", and with Z: mapped to
                        // \\server\share the result is \\server\share\docs\a.txt.
                        string path = Path.GetFullPath(originalPath).Substring(Path.GetPathRoot(originalPath).Length);
                        // TrimEnd removes trailing whitespace from the network name before the
                        // relative part is joined on.
                        return Path.Combine(sb.ToString().TrimEnd(), path);
                    }
                }
            }

            return originalPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNetworkPathPath(string originalPath)  
        {
            StringBuilder sb = new StringBuilder(512);
            int size = sb.Capacity;
            // The whole string is passed as the device name, unlike GetUNCPath, which passes only
            // its first two characters.
            int error = Environment.OSVersion.Platform == PlatformID.Unix ? -1 : WNetGetConnection(originalPath, sb, ref size);

            if (error == 0)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void copyDirectory(String Src, String Dst)
        {
            // Pumps the UI message queue once for each directory visited, so a form can repaint
            // during a long copy.
            System.Windows.Forms.Application.DoEvents();

            // A trailing separator lets names be joined by concatenation. An empty Dst fails here
            // on the index.
            if (Dst[Dst.Length - 1] != System.IO.Path.DirectorySeparatorChar)
            {
                Dst += System.IO.Path.DirectorySeparatorChar;
            }

            if (!System.IO.Directory.Exists(Dst))
            {
                System.IO.Directory.CreateDirectory(Dst);
            }

            String[] fileSystemEntries;
            fileSystemEntries = System.IO.Directory.GetFileSystemEntries(Src);

            foreach (String Element in fileSystemEntries)
            {
                // Sub directories
                if (System.IO.Directory.Exists(Element))
                {
                    copyDirectory(Element, Dst + System.IO.Path.GetFileName(Element));
                }
                // Files in directory
                else
                {
                    // The true argument overwrites a file of the same name that already exists at
                    // the destination.
                    System.IO.File.Copy(Element, Dst + System.IO.Path.GetFileName(Element), true);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyAllDirectories(DirectoryInfo source, DirectoryInfo target)
        {
            if (!Directory.Exists(target.FullName))
            {
                Directory.CreateDirectory(target.FullName);
            }

            // Files at this level are copied first, and subdirectories are handled after them.
            foreach (FileInfo fi in source.GetFiles())
            {
                fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
            }

            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory gives the target folder for the recursive call.
                DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAllDirectories(diSourceSubDir, nextTargetSubDir);
            }
        }

    }
}
