/*
 * Adds a Favorites dock panel and an "Add to Favorites" entry to the active drawing's context
 * menu, and writes the selected drawing content out as .dwg files into global, user and project
 * folders. Load finds or creates the panel, hosts a ucFavorites control in it and subscribes to
 * three workspace events. Unload removes those handlers, so the two calls must be paired. The
 * click handler asks frmSelectSwitch for destinations, then writes either each selected block
 * insert or the whole selection. ExplodeAndWriteToFile and ModifySelection share one named
 * selection in the document.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Favorites
{
    /// <summary>
    /// Plugin entry object: the host calls HasPermissionToRun, then Load, and later Unload. Every
    /// field below is set in Load or in the popup handler, so other members assume Load has already
    /// run.
    /// </summary>
    public class PluginCore : AldaVio.Interfaces.IPluginCore
    {
        /// <summary>
        /// Panel content; created in Load, refreshed after saves and project changes, and disposed
        /// in Unload.
        /// </summary>
        private ucFavorites myControl;
        /// <summary>
        /// Fixed ID used to find the panel again if it already exists in the dock manager.
        /// </summary>
        private Guid panelGuid;
        private DockPanel favoritesPanel;
        /// <summary>
        /// Holds only the button built for the most recent popup; each popup replaces it with a new
        /// instance.
        /// </summary>
        private BarButtonItem buttonItem;
        /// <summary>
        /// Concrete workspace kept from Load; the handlers reach the active drawing and the command
        /// line through it.
        /// </summary>
        private AldaVio.Workspace workSpace;

        /// <summary>
        /// Gets the favorites dock panel.
        /// </summary>
        public DockPanel FavoritesPanel
        {
            // Null until Load has either found the existing panel or created a new one.
            get { return favoritesPanel; }
        }

       

        /// <summary>
        /// Determines whether this instance has permission to run the specified ws.
        /// </summary>
        /// <param name="ws">The ws.</param>
        /// <param name="id">The id.</param>
        /// <returns>
        ///   <c>true</c> if this instance has permission to run the specified ws; otherwise, <c>false</c>.
        /// </returns>
        public bool HasPermissionToRun(AldaVio.Interfaces.IWorkspace ws, AldaVio.Identity id)
        {
            // Only the three listed application modes allow the plugin, and any other mode returns
            // false. The id argument is not consulted.
            return ws.AppMode == AldaVio.AppModes.DesignMode
                || ws.AppMode == AldaVio.AppModes.ProjectMode
                || ws.AppMode == AldaVio.AppModes.ReviewMode;
        }

        /// <summary>
        /// Loads the specified ws.
        /// </summary>
        /// <param name="ws">The ws.</param>
        public void Load(AldaVio.Interfaces.IWorkspace ws)
        {
            // The cast requires the concrete AldaVio.Workspace; a different IWorkspace
            // implementation would throw InvalidCastException here.
            workSpace = (AldaVio.Workspace)ws;

            DockManager dm = ws.MainForm.TheDockManager;
            // Reset so that the null test below reliably tells whether the search found a panel.
            favoritesPanel = null;

            panelGuid = new Guid("{88CE1010-F976-431c-AED2-C69AB7D868DD}");

            // Looks for a panel with the same ID first, so a second Load reuses the existing panel
            // instead of docking a duplicate.
            foreach (DockPanel myPanel in dm.Panels)
            {
                if (myPanel.ID.Equals(panelGuid))
                {
                    favoritesPanel = myPanel;
                    break;
                }

            }

            // The property reads the same field, so this tests the result of the search above.
            if (FavoritesPanel == null)
            {
                // Add the Panel to the DockManager's collection of panels.
                favoritesPanel = dm.AddPanel(DockingStyle.Left);
                // [...] Specify the DockPanel's caption.
                favoritesPanel.Text = AldaVio.Translation.xlate.TR("Favorites");
                // [...] Enable glyph skinning.
                favoritesPanel.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                // Assigning the fixed ID is what lets the search above find this panel on a later
                // Load.
                favoritesPanel.ID = panelGuid;
                // ShowFavorites looks the panel up by this same string, so the two must stay
                // identical.
                favoritesPanel.Name = "Favorites";
                favoritesPanel.Hint = "Favorites";

                // Adds the icon to the main form's tool-window image list and stores the index
                // that Images.Add returns, so the panel refers to the image by position in that
                // shared list.
                favoritesPanel.ImageIndex = ws.MainForm.ilToolWindow.Images.Add(Properties.Resources.Show_in_Favorites_16, Color.Transparent);
                // Docks as a tab beside the panel keyed "ProjectExplorer" instead of staying on
                // its own at the left edge.
                favoritesPanel.DockAsTab(ws.MainForm.TheDockManager.Panels["ProjectExplorer"]);

            }

            // A new control is built on every Load, even when the panel was reused.
            myControl = new ucFavorites();
            // WorkSpace is assigned before InitializeControl, which runs last in Load.
            myControl.WorkSpace = (AldaVio.Workspace)ws;

            //this must be called with invoke or it will crash because it's in a different thread
            favoritesPanel.Invoke(new MethodInvoker(AddControl));
            // Set after the control has been added to the panel, so it fills the panel from then
            // on.
            myControl.Dock = DockStyle.Fill;

            ((AldaVio.Workspace)ws).ActiveDrawingQueryContextPopupMenuItems += new AldaVio.Delegates.WCGenericEventHandler(PluginCore_ActiveDrawingQueryContextPopupMenuItems);
            ((AldaVio.Workspace)ws).CurrentProjectConnectionChanged += new AldaVio.Delegates.WCCurrentProjectChangedDelegate(PluginCore_CurrentProjectConnectionChanged);
            ((AldaVio.Workspace)ws).MainForm.TheTabManager.SelectedPageChanged += new EventHandler(TheTabManager_SelectedPageChanged);



            // Called last, after the control is in the panel and the three handlers are attached.
            myControl.InitializeControl();
            
        }

        /// <summary>
        /// Unloads the specified ws.
        /// </summary>
        /// <param name="ws">The ws.</param>
        public void Unload(AldaVio.Interfaces.IWorkspace ws)
        {
            ((AldaVio.Workspace)ws).CurrentProjectConnectionChanged -= new AldaVio.Delegates.WCCurrentProjectChangedDelegate(PluginCore_CurrentProjectConnectionChanged);
            ((AldaVio.Workspace)ws).ActiveDrawingQueryContextPopupMenuItems -= PluginCore_ActiveDrawingQueryContextPopupMenuItems;
            ((AldaVio.Workspace)ws).MainForm.TheTabManager.SelectedPageChanged -= TheTabManager_SelectedPageChanged;
            // Hidden and disposed here, while Load creates a new control each time; the panel
            // object itself stays in the dock manager.
            myControl.Hide();
            myControl.Dispose();
        }

        /// <summary>
        /// Adds the control.
        /// </summary>
        private void AddControl()
        {
            // Runs through Invoke from Load so that the control is added on the panel's own
            // thread.
            favoritesPanel.Controls.Add(myControl);
        }

        /// <summary>
        /// Runs each time the drawing's context menu is built. The sender is cast to PopupMenu, and
        /// a null sender returns early without changing anything.
        /// </summary>
        private void PluginCore_ActiveDrawingQueryContextPopupMenuItems(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
            // A sender that is not a PopupMenu makes this cast throw; only a null sender reaches
            // the check below.
            PopupMenu theMenu = (PopupMenu)sender;
            if (theMenu == null)
                return;

            //check to see if button exists already and delete it if we find it
            string buttonText = "Add to Favorites";

            // Removes any earlier "Add to Favorites" link matched by caption, so repeated popups
            // do not stack copies. The break matters because the collection is changed during the
            // foreach, and continuing would enumerate a modified collection.
            foreach (BarItemLink myLink in theMenu.ItemLinks)
            {
                var myitem = myLink.Item;
                if (myitem.Caption == buttonText)
                {
                    theMenu.ItemLinks.Remove(myLink);
                    break;
                }
            }

            // Create a button.
            buttonItem = new BarButtonItem(theMenu.Manager, buttonText);
            // Specify the button's glyph.
            buttonItem.Glyph = Properties.Resources.Favorites_16;
            // Add the button to the manager's collection of items.
            theMenu.ItemLinks.Add(buttonItem);

            // Specify the handler to be called after click events.
            buttonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(AddToFavs_ItemClick);


            // The button stays in the menu but is disabled when nothing is grip-selected, e.g. a
            // Count of 0 gives a greyed entry.
            vdSelection mySel = workSpace.ActiveDrawing.GetGripSelection ();

            if (mySel.Count < 1)
                buttonItem.Enabled = false;
        }
        
        /// <summary>
        /// Handles the ItemClick event of the AddToFavs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void AddToFavs_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            // All three paths start null; the project path stays null unless a project is active.
            string savePath_Global = null;
            string savePath_User = null;
            string savePath_Project = null;

            //pick where they actually want this saved
            frmSelectSwitch frm = new frmSelectSwitch(workSpace);
            // Cancelling the destination dialog ends the handler before any folder or file is
            // touched.
            if (DialogResult.Cancel == frm.ShowDialog())
                return;

            savePath_Global = frm.beGlobal.Text;
            savePath_User = frm.beUser.Text;

            //only save this when there is a project open
            if (AldaVio.Commands.IsActiveProject(workSpace, false))
            {
                // Read from the dialog only when a project is active; the later project steps test
                // that condition again before using this path.
                savePath_Project = frm.beProject.Text;
            }


            //check if these folders exist and create them if they don't
            if (!Directory.Exists(savePath_Global))
            {

                // A missing folder is created. A failure shows the OS message and stops the whole
                // save, including any destinations not yet handled.
                try
                {
                    Directory.CreateDirectory(savePath_Global);

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Global Favorites Directory creation failed. The OS says:\n" + ex.Message);
                    return;
                }

            }

            if (!System.IO.Directory.Exists(savePath_User))
            {

                try
                {
                    System.IO.Directory.CreateDirectory(savePath_User);

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("User Favorites Directory creation failed. The OS says:\n" + ex.Message);
                    return;
                }

            }


            // Repeats the active-project test so a null project path is never passed to
            // Directory.Exists or CreateDirectory.
            if (AldaVio.Commands.IsActiveProject(workSpace, false) && !Directory.Exists(savePath_Project))
            {
                try
                {
                    Directory.CreateDirectory(savePath_Project);

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Project Favorites Directory creation failed. The OS says:\n" + ex.Message);
                    return;
                }
            }

            //Save the item
            AldaVio.frmDraw drawForm = (AldaVio.frmDraw)workSpace.ActiveDrawing.ActionControl.FindForm();
            // The action control's form is cast to frmDraw; without a form there is nothing to
            // save, and the handler returns.
            if (drawForm == null)
                return;

            //get the vdSelection
            vdSelection myFigs = drawForm.GetGripSelection(true);

            // Always run, but its result is used only in the whole-selection branch when stripping
            // is checked. It fills the shared "WriteSel" selection, which ExplodeAndWriteToFile
            // clears, so explode calls must not come between this and using stripSel.
            vdSelection stripSel = ModifySelection(myFigs);


            // Unchecked means each selected block insert is saved as its own file; checked means
            // the whole selection goes into one file named by the user.
            if (!frm.ceSel.Checked)
            {
        
                foreach (vdFigure fig in myFigs)
                {

                    // Only vdInsert figures are saved in this mode; any other selected figure is
                    // skipped.
                    if (fig is vdInsert)
                    {
                        vdInsert ins = (vdInsert)fig;
                        if (ins != null)
                        {
                            // File name is the block name made safe, e.g. block "Rack 4/2" becomes
                            // "Rack 4_2.dwg".
                            string name = StripIllegalChars(ins.Block.Name);
                            string fileName = string.Format("{0}.dwg", name);
                            string savePath = null;

                            //Global
                            if (frm.ceGlobal.Checked)
                            {
                                savePath = Path.Combine(savePath_Global, fileName);

                                // Loops until the path is free or the user accepts overwriting.
                                // Yes overwrites; No asks for a new path and checks that one
                                // again; Cancel leaves the whole handler, so files already written
                                // stay and the tree refresh at the end is skipped.
                                while (File.Exists(savePath))
                                {
                                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("The file at {0}\nalready exists.\n\nOverwrite?", savePath), "File Exists", MessageBoxButtons.YesNoCancel);
                                    if (result == DialogResult.Yes)
                                        break;
                                    else if (result == DialogResult.Cancel)
                                        return;
                                    else if (result == DialogResult.No)
                                    {
                                        frmInput frm2 = new frmInput("Select New File Name", "Enter a new name for the file. You may click the [...] button to choose.", savePath);
                                        if (DialogResult.Cancel == frm2.ShowDialog())
                                            return;

                                        // The typed value replaces the path as entered, so it must
                                        // be a full path, not just a file name.
                                        savePath = frm2.EditValue;

                                    }
                                    else
                                        break;


                                }
                                    

                                // Writes the block's own entities, not the insert, so the file
                                // carries the block's contents at the origin.
                                ExplodeAndWriteToFile(ins, savePath);
                                this.workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Added {0} to Global Favorites", savePath));
                            }

                            //User
                            if (frm.ceUser.Checked)
                            {
                                // savePath is rebuilt from the same fileName for each destination,
                                // so a rename chosen for Global does not carry over here.
                                savePath = Path.Combine(savePath_User, fileName);

                                while (File.Exists(savePath))
                                {
                                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("The file at {0}\nalready exists.\n\nOverwrite?", savePath), "File Exists", MessageBoxButtons.YesNoCancel);
                                    if (result == DialogResult.Yes)
                                        break;
                                    else if (result == DialogResult.Cancel)
                                        return;
                                    else if (result == DialogResult.No)
                                    {
                                        frmInput frm2 = new frmInput("Select New File Name", "Enter a new name for the file. You may click the [...] button to choose.", savePath);
                                        if (DialogResult.Cancel == frm2.ShowDialog())
                                            return;

                                        savePath = frm2.EditValue;

                                    }
                                    else
                                        break;
                                }
                                ExplodeAndWriteToFile(ins, savePath);
                                this.workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Added {0} to User Favorites", savePath));
                            }

                            //Project
                            if (workSpace.CurrentProjectLocation != null && frm.ceProject.Checked)
                            {
                                savePath = Path.Combine(savePath_Project, fileName);

                                while (File.Exists(savePath))
                                {
                                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("The file at {0}\nalready exists.\n\nOverwrite?", savePath), "File Exists", MessageBoxButtons.YesNoCancel);
                                    if (result == DialogResult.Yes)
                                        break;
                                    else if (result == DialogResult.Cancel)
                                        return;
                                    else if (result == DialogResult.No)
                                    {
                                        frmInput frm2 = new frmInput("Select New File Name", "Enter a new name for the file. You may click the [...] button to choose.", savePath);
                                        if (DialogResult.Cancel == frm2.ShowDialog())
                                            return;

                                        savePath = frm2.EditValue;

                                    }
                                    else
                                        break;
                                }

                                ExplodeAndWriteToFile(ins, savePath);

                                this.workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Added {0} to Project Favorites", savePath));
                            }
                            
                        }
                    }

                }
            }
            else
            {
                // Base point is the midpoint of the original selection's bounding box, taken
                // before any swap, so stripped clones share the same insertion reference.
                gPoint basePt = myFigs.GetBoundingBox().MidPoint;

                // With stripping checked, the scrubbed clones from ModifySelection are written
                // instead of the live figures.
                if (frm.ceStripProjectData.Checked)
                    myFigs = stripSel;

                


                // One user-supplied name serves every chosen destination, e.g. "My:Rack" becomes
                // "My_Rack.dwg" in each folder.
                string legalName = StripIllegalChars(frm.txtFileName.Text);
                string fileName = string.Format("{0}.dwg", legalName);
                string savePath = null;

                //Global
                if (frm.ceGlobal.Checked)
                {
                    savePath = Path.Combine(savePath_Global, fileName);

                    // Same prompt loop as above: Yes overwrites, No asks again for a path, Cancel
                    // ends the whole handler.
                    while (File.Exists(savePath))
                    {
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("The file at {0}\nalready exists.\n\nOverwrite?", savePath), "File Exists", MessageBoxButtons.YesNoCancel);
                        if (result == DialogResult.Yes)
                            break;
                        else if (result == DialogResult.Cancel)
                            return;
                        else if (result == DialogResult.No)
                        {
                            frmInput frm2 = new frmInput("Select New File Name", "Enter a new name for the file. You may click the [...] button to choose.", savePath);
                            if (DialogResult.Cancel == frm2.ShowDialog())
                                return;

                            savePath = frm2.EditValue;

                        }
                        else
                            break;


                    }



                    // Writes the selection as a block file with basePt as its base point.
                    workSpace.ActiveDrawing.CommandAction.CmdWriteBlock(myFigs, basePt, savePath);
                    

                    this.workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Added {0} to Global Favorites", savePath));
                }

                //User
                if (frm.ceUser.Checked)
                {
                    // Rebuilt from the shared fileName so the Global choice does not affect this
                    // path.
                    savePath = Path.Combine(savePath_User, fileName);

                    while (File.Exists(savePath))
                    {
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("The file at {0}\nalready exists.\n\nOverwrite?", savePath), "File Exists", MessageBoxButtons.YesNoCancel);
                        if (result == DialogResult.Yes)
                            break;
                        else if (result == DialogResult.Cancel)
                            return;
                        else if (result == DialogResult.No)
                        {
                            frmInput frm2 = new frmInput("Select New File Name", "Enter a new name for the file. You may click the [...] button to choose.", savePath);
                            if (DialogResult.Cancel == frm2.ShowDialog())
                                return;

                            savePath = frm2.EditValue;

                        }
                        else
                            break;


                    }



                    workSpace.ActiveDrawing.CommandAction.CmdWriteBlock(myFigs, basePt, savePath);
                    

                    this.workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Added {0} to User Favorites", savePath));
                }

                //Project
                if (workSpace.CurrentProjectLocation != null && frm.ceProject.Checked)
                {
                    savePath = Path.Combine(savePath_Project, fileName);

                    while (File.Exists(savePath))
                    {
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("The file at {0}\nalready exists.\n\nOverwrite?", savePath), "File Exists", MessageBoxButtons.YesNoCancel);
                        if (result == DialogResult.Yes)
                            break;
                        else if (result == DialogResult.Cancel)
                            return;
                        else if (result == DialogResult.No)
                        {
                            frmInput frm2 = new frmInput("Select New File Name", "Enter a new name for the file. You may click the [...] button to choose.", savePath);
                            if (DialogResult.Cancel == frm2.ShowDialog())
                                return;

                            savePath = frm2.EditValue;

                        }
                        else
                            break;
                    }


                    workSpace.ActiveDrawing.CommandAction.CmdWriteBlock(myFigs, basePt, savePath);

                    this.workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Added {0} to Project Favorites", savePath));
                }

                    
            }

            // Reached only when no prompt was cancelled and no folder creation failed.
            myControl.UpdateTree();
        }

        /// <summary>
        /// Strips out any illegal characters in the provided filename or filepath
        /// </summary>
        /// <param name="FileNameToFix">The string to be checked.</param>
        /// <returns></returns>
        private static string StripIllegalChars(string FileNameToFix)
        {
            // Each invalid character becomes '_' rather than being removed, so the length is kept,
            // e.g. "A/B:C" becomes "A_B_C".
            foreach (char k in Path.GetInvalidFileNameChars())
            {
                FileNameToFix = FileNameToFix.Replace(k, '_');
            }

            // Second pass over the invalid path characters; characters already replaced by the
            // first pass are not found again.
            foreach (char k in Path.GetInvalidPathChars())
            {
                FileNameToFix = FileNameToFix.Replace(k, '_');
            }

            return FileNameToFix;
        }

        /// <summary>
        /// Handles the CurrentProjectConnectionChanged event of the PluginCore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="AldaVio.Delegates.WCCurrentProjectChangedEventArgs"/> instance containing the event data.</param>
        private void PluginCore_CurrentProjectConnectionChanged(object sender, AldaVio.Delegates.WCCurrentProjectChangedEventArgs e)
        {
            // Any project connection change rebuilds the tree, since the project favorites folder
            // may have changed.
            myControl.UpdateTree();
        }

        /// <summary>
        /// Handles the SelectedPageChanged event of the TheTabManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TheTabManager_SelectedPageChanged(object sender, EventArgs e)
        {
            // With no MDI child open the panel is disabled, so favorites cannot be placed without
            // a drawing.
            if (workSpace.MainForm.ActiveMdiChild == null)
            {
                myControl.Enabled = false;
                return;
            }

            // Enabled only when the active child is a drawing form; any other MDI child type
            // disables it.
            myControl.Enabled = workSpace.MainForm.ActiveMdiChild is AldaVio.frmDraw;
        }


        /// <summary>
        /// Explodes a block and writes it to the specified location
        /// </summary>
        /// <param name="ins">The INS.</param>
        /// <param name="savePath">The save path.</param>
        private void ExplodeAndWriteToFile(vdInsert ins, string savePath)
        {
            
            // Reuses the document's "WriteSel" selection or creates it once, then clears it, so no
            // figures remain from an earlier call or from ModifySelection.
            vdSelection tempSel = ins.Document.Selections.FindName("WriteSel");

            if (tempSel == null)
                tempSel = ins.Document.Selections.Add("WriteSel");

            tempSel.RemoveAll();

            foreach (vdFigure fig in ins.Block.Entities)
            {
                // Clones are added, so the block definition's entities are never moved into the
                // temporary selection; no duplicate check is made.
                tempSel.AddItem((vdFigure)fig.Clone(workSpace.ActiveDrawing), false, vdSelection.AddItemCheck.Nochecking);
            }

            // Origin as base point keeps the entities at their block-local coordinates in the
            // written file.
            workSpace.ActiveDrawing.CommandAction.CmdWriteBlock(tempSel, new gPoint(0, 0), savePath);
        }

        /// <summary>
        /// Strips specific data off the xdata for certain objects
        /// </summary>
        /// <param name="currentSelection">The current selection.</param>
        /// <returns></returns>
        private vdSelection ModifySelection(vdSelection currentSelection)
        {
            // Works on the shared "WriteSel" selection, filled with clones so that the scrubbing
            // below never touches the live drawing figures.
            vdSelection tempSel = currentSelection.Document.Selections.FindName("WriteSel");

            if (tempSel == null)
                tempSel = currentSelection.Document.Selections.Add("WriteSel");

            tempSel.RemoveAll();

            foreach (vdFigure fig in currentSelection)
            {
                tempSel.AddItem((vdFigure)fig.Clone(workSpace.ActiveDrawing), false, vdSelection.AddItemCheck.Nochecking);
            }

            // Scrubbing uses type prefixes compared in lower case, e.g. "CableRun" matches
            // "cable". Figures with empty or missing types are left unchanged.
            foreach (vdFigure fig in tempSel)
            {
                if (fig is vdText)
                {
                    // Text tagged as a cable gets a placeholder string and empty association and
                    // reference xdata.
                    string WCEntityType = AldaVio.XDataFunctions.GetWCEntity_Type(fig);

                    if (!string.IsNullOrEmpty(WCEntityType))
                    {
                        if (WCEntityType.ToLower().StartsWith("cable"))
                        {
                            vdText tempText = (vdText)fig;
                            tempText.TextString = "Cable#";
                            tempText.ToolTip = string.Empty;
                            AldaVio.XDataFunctions.SetWCASSOC(tempText, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_1(tempText, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_2(tempText, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_3(tempText, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_4(tempText, string.Empty);

                        }
                    }
                   
                }

                if (fig is vdPolyline)
                {
                    // Cable and "multi" polylines clear association and the first three
                    // references; no fourth reference is cleared here.
                    string WCEntityType = AldaVio.XDataFunctions.GetWCEntity_Type(fig);

                    if (!string.IsNullOrEmpty(WCEntityType))
                    {
                        if (WCEntityType.ToLower().StartsWith("cable") || WCEntityType.ToLower().StartsWith("multi"))
                        {
                            vdPolyline tempPL = (vdPolyline)fig;
                            tempPL.ToolTip = string.Empty;
                            AldaVio.XDataFunctions.SetWCASSOC(tempPL, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_1(tempPL, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_2(tempPL, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_3(tempPL, string.Empty);
                        }
                    }

                }

                if (fig is vdInsert)
                {
                    //strip out location
                    AldaVio.Utilities myUtil = new AldaVio.Utilities(workSpace);

                    // Each attribute named here is reset to its own tag as a placeholder, except
                    // Sheetref, which is emptied.
                    myUtil.SafeSetAttributeValue((vdInsert)fig, "SysName", "SysName");
                    myUtil.SafeSetAttributeValue((vdInsert)fig, "Location", "Location");
                    myUtil.SafeSetAttributeValue((vdInsert)fig, "Alias", "Alias");
                    myUtil.SafeSetAttributeValue((vdInsert)fig, "IPAddress", "IPAddress");
                    myUtil.SafeSetAttributeValue((vdInsert)fig, "SubNetMask", "SubNetMask");
                    myUtil.SafeSetAttributeValue((vdInsert)fig, "Sheetref", string.Empty);


                    // The attributes above are reset for every insert; the xdata below is cleared
                    // only for the listed type prefixes.
                    string WCEntityType = AldaVio.XDataFunctions.GetWCEntity_Type(fig);

                    if (!string.IsNullOrEmpty(WCEntityType))
                    {
                        if (WCEntityType.ToLower().StartsWith("equip"))
                        {
                            vdInsert tempblk = (vdInsert)fig;

                            tempblk.ToolTip = string.Empty;
                            AldaVio.XDataFunctions.SetWCASSOC(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_1(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_2(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_3(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_4(tempblk, string.Empty);

                        }

                        if (WCEntityType.ToLower().StartsWith("jack"))
                        {
                            vdInsert tempblk = (vdInsert)fig;

                            tempblk.ToolTip = string.Empty;
                            // Jack inserts receive null instead of an empty string for these xdata
                            // values.
                            AldaVio.XDataFunctions.SetWCASSOC(tempblk, null);
                            AldaVio.XDataFunctions.SetWCDB_REF_1(tempblk, null);
                            AldaVio.XDataFunctions.SetWCDB_REF_2(tempblk, null);
                            AldaVio.XDataFunctions.SetWCDB_REF_3(tempblk, null);
                            AldaVio.XDataFunctions.SetWCDB_REF_4(tempblk, null);

                        }

                        if (WCEntityType.ToLower().StartsWith("pointer"))
                        {
                            // Pointer inserts clear xdata but keep their tooltip.
                            vdInsert tempblk = (vdInsert)fig;
                            
                            AldaVio.XDataFunctions.SetWCASSOC(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_1(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_2(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_3(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_4(tempblk, string.Empty);

                        }

                        if (WCEntityType.ToLower().StartsWith("terminal"))
                        {
                            vdInsert tempblk = (vdInsert)fig;

                            tempblk.ToolTip = string.Empty;
                            AldaVio.XDataFunctions.SetWCASSOC(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_1(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_2(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_3(tempblk, string.Empty);
                            AldaVio.XDataFunctions.SetWCDB_REF_4(tempblk, string.Empty);

                        }

                    }

                }
            }

            // The returned object is the shared named selection, so a later ModifySelection or
            // ExplodeAndWriteToFile call clears it.
            return tempSel;

        }

        /// <summary>
        /// Shows the favorites.
        /// </summary>
        /// <param name="ws">The ws.</param>
        public static void ShowFavorites(AldaVio.Workspace ws)
        {
            // Found by the string Load uses as the panel Name; Visible is set before Show so that
            // a hidden or auto-hidden panel is brought back.
            ws.MainForm.TheDockManager.Panels["Favorites"].Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            ws.MainForm.TheDockManager.Panels["Favorites"].Show();
        }

    }
}
