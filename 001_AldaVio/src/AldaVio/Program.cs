/*
 * After the startup checks pass, this builds one Workspace and gives it to both the main window
 * and the plugin host, then runs the message loop on the main window.
 */
using System;
using System.Windows.Forms;

namespace AldaVio
{
    static class Program
    {
        /// <summary>
        /// The program's start: the workspace, then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The || chain short-circuits, so a failed check skips the later ones.
            if (!StartupTests.TestPathsExist() || !StartupTests.TestComponentsExist() || !StartupTests.TestDataAccessExist())
                return;
            Workspace ws = new Workspace();
            MainForm main = new MainForm(ws);
            Plugins.PluginHost.Start(ws, Plugins.PluginHost.DefaultFolder);
            Application.Run(main);
        }
    }
}
