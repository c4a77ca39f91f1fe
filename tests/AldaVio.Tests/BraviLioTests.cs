/*
 * Runs the program's non-public static Main by reflection with no arguments. It then checks that
 * the native and the Wow6432Node registry views under the local machine both hold the program's
 * folder as Path7, with PathP7 equal to it.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace AldaVio.Tests
{
    public class BraviLioTests
    {
        [Fact]
        public void MainWritesTheProgramFolderUnderBothKeys()
        {
            var main = typeof(braviLio.Program).GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new string[0] });
            // CodeBase is a URI, so its local path gives the folder; trailing separators are
            // trimmed on both sides before comparing.
            string dir = Path.GetDirectoryName(new Uri(typeof(braviLio.Program).Assembly.CodeBase).LocalPath);
            foreach (string key in new[] { "SOFTWARE\\MiviTro\\VDF", "SOFTWARE\\Wow6432Node\\MiviTro\\VDF" })
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(key))
                {
                    Assert.Equal(Path.GetFullPath(dir).TrimEnd('/', '\\'), ((string)rk.GetValue("Path7")).TrimEnd('/', '\\'));
                    Assert.Equal(rk.GetValue("Path7"), rk.GetValue("PathP7"));
                }
        }
    }
}
