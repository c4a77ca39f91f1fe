/*
 * Records the folder that holds the running assembly in the local-machine registry. Main works out
 * the folder first, then writes the same two values under two keys: one under SOFTWARE and one
 * under SOFTWARE\Wow6432Node.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.IO;

namespace braviLio
{
    class Program
    {
        private static string getApplicationDir()
        {
            // CodeBase is a file URI, so it is parsed as a Uri to get a local path; the folder is
            // returned with its trailing separator.
            Uri p = new Uri(typeof(Program).Assembly.GetName().CodeBase);
            return Path.GetDirectoryName(Path.GetFullPath(p.LocalPath)) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The asserted write permissions cover both vendor key paths and their parent keys.
        /// </summary>
        [RegistryPermission(SecurityAction.Assert, Write = "HKEY_LOCAL_MACHINE\\\\Software\\\\Wow6432Node\\\\MiviTro\\\\VDF")]
        [RegistryPermission(SecurityAction.Assert, Write = "HKEY_LOCAL_MACHINE\\\\Software\\\\Wow6432Node\\\\MiviTro")]
        [RegistryPermission(SecurityAction.Assert, Write = "HKEY_LOCAL_MACHINE\\\\Software\\\\MiviTro\\\\VDF")]
        [RegistryPermission(SecurityAction.Assert, Write = "HKEY_LOCAL_MACHINE\\\\Software\\\\MiviTro")]
        static void Main(string[] args)
        {
            String ApplicationDir = getApplicationDir();

            // CreateSubKey opens the key if it already exists, or creates it and any missing
            // parent keys; the using block closes it once both values are set.
            using (RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\MiviTro\\VDF"))
                {
                // Both values get the same folder string, which ends with a separator.
                rk.SetValue("Path7", ApplicationDir);
                rk.SetValue("PathP7", ApplicationDir);
                }
            // The same pair is written under Wow6432Node too, so the path appears at both
            // locations.
            using (RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Wow6432Node\\MiviTro\\VDF"))
                {
                rk.SetValue("Path7", ApplicationDir);
                rk.SetValue("PathP7", ApplicationDir);
                }
        }
    }
}
