/*
 * Exports each block definition of the active drawing to its own .dwg file in a folder the user
 * picks. The plugin class has empty load and unload hooks and grants permission for any workspace
 * and identity. The static export method returns early unless there is an active drawing, then
 * asks for a folder. It walks the block collection, logs progress to the command line and writes
 * every block that is not an xref, not deleted and not named with a "vdclip" prefix.
 */
using System;
using AldaVio.Interfaces;
using AldaVio;
using VectorDraw.Professional.vdObjects;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;

namespace AldaVio.AllBlockExtractor
{
    public class MyPlugin : IPluginCore
    {
        public bool HasPermissionToRun(AldaVio.Interfaces.IWorkspace ws, Identity id)
        {
            return true;
        }
        public void Load(AldaVio.Interfaces.IWorkspace ws)
        {
            
        }

        public void Unload(AldaVio.Interfaces.IWorkspace ws)
        {
            
        }

        public static void ExtractAllInserts(Workspace ws)
        {
            if (!Commands.IsActiveDrawing(ws, true)) return;
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Only Cancel aborts; any other dialog result goes on with the selected path.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            string baseFolder = dlg.SelectedPath;
            // Counts down from the total, skipped blocks included, so three blocks log 2, 1 and 0
            // left.
            int blocksLeft = ws.ActiveDrawing.Blocks.Count;
            try
            {
                foreach (vdBlock B in ws.ActiveDrawing.Blocks)
                {
                    blocksLeft--;

                    ws.MainForm.TheCommandLine.AppendHistory(string.Format("Writing Block: {0} - there are {1} blocks left to convert", B.Name, blocksLeft.ToString()));
                    if (B.IsXref == false && B.Deleted == false)
                    {
                        //skip xref or deleted blocks
                        if (B.Name.ToLower().StartsWith("vdclip") == true)
                        {
                            //skip vdclip blocks
                        }
                        else
                        {
                            // The box covers the block's entities and sets the base point passed
                            // to the writer.
                            Box box = B.Entities.GetBoundingBox(true, false);
                            // The point is half the box's width and height measured from the
                            // box's corner, so it is the centre of the box wherever the box sits.
                            gPoint vIns = new gPoint(box.Min.x + box.Width / 2.0, box.Min.y + box.Height / 2.0);
                            // The file is named after the block, so for block "Door" the output is
                            // "Door.dwg" in the chosen folder.
                            ws.ActiveDrawing.CommandAction.CmdWriteBlock(B.Name, vIns, System.IO.Path.Combine(baseFolder, B.Name + ".dwg"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler wraps the whole loop, so one failure stops every block after it from
                // being written.
                XtraMessageBox.Show("Error Writing All Blocks\n"+ex.Message);
            }
        }
    }
}
