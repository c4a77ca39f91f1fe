using System.Linq;
using System.Windows.Forms;
using gs = BatchPlot.Classes.GlobalSettings;


using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Actions;
using VectorDraw.Professional.Constants;

using AldaVio;
using AldaVio.Interfaces;

using BatchPlot.Classes;

using BUL = BatchPlot.Classes.BatchUtilityLib;
using BV = BatchPlot.Classes.BatchVariables;

namespace BatchPlot
{
    /// <summary>
    /// AldaVio Plugin entry point
    /// </summary>
    public class Plugin : IPluginCore
    {
        #region plugin specific

        /// <summary>
        /// Checks to see if the user has permission to access this plugin
        /// </summary>
        public bool HasPermissionToRun(IWorkspace ws, AldaVio.Identity id)
        {
            // Every workspace and identity is allowed to run the plugin, since neither argument is
            // read.
            return true;
        }

        /// <summary>
        /// Called when the plugin is loaded into the AldaVio Workspace
        /// </summary>
        /// <param name="ws">The AldaVio Workspace</param>
        public void Load(IWorkspace ws)
        {
        }

        /// <summary>
        /// Call when the plugin is unloaded from the AldaVio Workspace
        /// </summary>
        /// <param name="ws">The AldaVio Workspace</param>
        public void Unload(IWorkspace ws)
        {
        }
        #endregion

        /// <summary>
        /// Opens the batch plot window for the active project. It returns without opening anything
        /// when IsActiveProject(ws, true) reports no project.
        /// </summary>
        public static void BatchPlot(Workspace ws)
        {
            //if no project is open, exit the function
            if (!Commands.IsActiveProject(ws, true)) return;



            MainForm frm = new MainForm(ws);
            // MdiParent is set before Show so the window opens as a child inside the workspace
            // main form.
            frm.MdiParent = (Form)ws.MainForm;
            frm.Show();
            // The ribbon page is found by its caption, so this text must match the "Batch Plotter"
            // page caption exactly.
            ws.MainForm.TheRibbon.SelectedPage = ws.MainForm.TheRibbon.MergedPages.GetPageByText("Batch Plotter");

        }
    }
}
