/*
 * Builds the main window in code: a ribbon whose buttons call into the Workspace passed in, a
 * command line, a progress bar, a project-explorer dock panel and a tabbed MDI manager. Each time
 * an MDI child activates or closes, the child's ribbon is merged in place of the last one and the
 * command line is pointed at the workspace's active drawing. The explorer list is refilled
 * whenever the workspace's project connection changes. Its first row is the project folder's name;
 * every later row is a drawing file that opens on double-click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AldaVio.Translation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using VectorDraw.Professional.vdCommandLine;

namespace AldaVio
{
    /// <summary>
    /// The main window: an MDI parent whose ribbon merges the pages of the active child window,
    /// with the tool-window dock (holding the "ProjectExplorer" panel), the tabbed MDI manager and
    /// the command line.
    /// </summary>
    public class MainForm : RibbonForm
    {
        private readonly Workspace application;

        public RibbonControl TheRibbon;
        public DockManager TheDockManager;
        public XtraTabbedMdiManager TheTabManager;
        public vdCommandLine TheCommandLine;
        public ImageList ilToolWindow;
        private ProgressBar pbProgress;
        private ListBox lbProjectExplorer;

        public MainForm(Workspace ws)
        {
            application = ws;
            // The workspace gets this reference before InitializeComponent runs, so TheRibbon and
            // the other controls are still null at that point.
            ws.MainForm = this;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = "AldaVio 8";
            Icon = application.ProgramIcon;
            IsMdiContainer = true;
            ClientSize = new Size(1100, 700);

            TheRibbon = new RibbonControl();
            RibbonPageGroup project = new RibbonPageGroup(xlate.TR("MainForm|Project"));
            project.ItemLinks.Add(NewItem(xlate.TR("MainForm|New Project"), bbNewProject_ItemClick));
            project.ItemLinks.Add(NewItem(xlate.TR("MainForm|Open Project"), bbOpenProject_ItemClick));
            project.ItemLinks.Add(NewItem(xlate.TR("MainForm|Equipment Library"), delegate { new frmEquipmentLibrary(application).Show(); }));
            RibbonPageGroup drawing = new RibbonPageGroup(xlate.TR("MainForm|Drawing"));
            drawing.ItemLinks.Add(NewItem(xlate.TR("MainForm|New Drawing"), bbNewDrawing_ItemClick));
            drawing.ItemLinks.Add(NewItem(xlate.TR("MainForm|Open Drawing"), bbOpenDrawing_ItemClick));
            RibbonPage home = new RibbonPage(xlate.TR("MainForm|Home"));
            RibbonPageGroup tools = new RibbonPageGroup(xlate.TR("MainForm|Tools"));
            tools.ItemLinks.Add(NewItem(xlate.TR("MainForm|Import Tool"), delegate { if (Commands.IsActiveProject(application, true)) new ImportTools.frmImportTool(application).Show(this); }));
            tools.ItemLinks.Add(NewItem(xlate.TR("MainForm|New Cable"), delegate { if (Commands.IsActiveProject(application, true)) new frmNewCable(application).ShowDialog(this); }));
            tools.ItemLinks.Add(NewItem(xlate.TR("MainForm|New Circuit"), delegate { if (Commands.IsActiveProject(application, true)) new TALDAREN.MIBETO.Core.frmNewCircuit(application).Show(this); }));
            tools.ItemLinks.Add(NewItem(xlate.TR("MainForm|New Backbone"), delegate { if (Commands.IsActiveProject(application, true)) new TALDAREN.MIBETO.Core.frmNewBackBone(application).ShowDialog(this); }));
            home.Groups.Add(project);
            home.Groups.Add(drawing);
            home.Groups.Add(tools);
            TheRibbon.Pages.Add(home);

            TheCommandLine = new vdCommandLine();
            TheCommandLine.Dock = DockStyle.Bottom;
            TheCommandLine.CommandEnded += delegate { frmDraw child = ActiveMdiChild as frmDraw; if (child != null) child.UpdateTitle(); };
            pbProgress = new ProgressBar();
            pbProgress.Dock = DockStyle.Bottom;
            pbProgress.Height = 8;
            Controls.Add(pbProgress);
            Controls.Add(TheCommandLine);
            Controls.Add(TheRibbon);
            Ribbon = TheRibbon;

            ilToolWindow = new ImageList();
            TheDockManager = new DockManager();
            TheDockManager.Form = this;
            TheDockManager.Images = ilToolWindow;
            DockPanel explorer = TheDockManager.AddPanel(DockingStyle.Left);
            explorer.Name = "ProjectExplorer";
            explorer.Text = xlate.TR("MainForm|Project Explorer");
            lbProjectExplorer = new ListBox();
            lbProjectExplorer.Name = "lbProjectExplorer";
            lbProjectExplorer.Dock = DockStyle.Fill;
            lbProjectExplorer.DoubleClick += lbProjectExplorer_DoubleClick;
            explorer.Controls.Add(lbProjectExplorer);

            TheTabManager = new XtraTabbedMdiManager();
            TheTabManager.MdiParent = this;

            MdiChildActivate += MainForm_MdiChildActivate;
            application.CurrentProjectConnectionChanged += delegate { FillProjectExplorer(); };
        }

        private BarButtonItem NewItem(string caption, ItemClickEventHandler handler)
        {
            // Needs TheRibbon to exist already, since items are created on its bar manager.
            BarButtonItem item = new BarButtonItem(TheRibbon.Manager, caption);
            item.ItemClick += handler;
            return item;
        }

        /// <summary>
        /// Shows the running command's progress, 0 to 100.
        /// </summary>
        public void SetProgress(int percent)
        {
            // ProgressBar.Value throws outside its default 0 to 100 range, so the value is clamped
            // first: 150 becomes 100 and -5 becomes 0.
            pbProgress.Value = Math.Max(0, Math.Min(100, percent));
        }

        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            // Unmerging first removes the previous child's pages. With no child, or a child
            // without a ribbon, only the main pages remain.
            TheRibbon.UnMergeRibbon();
            RibbonForm child = ActiveMdiChild as RibbonForm;
            if (child != null && child.Ribbon != null)
                TheRibbon.MergeRibbon(child.Ribbon);
            TheCommandLine.SetDocument(application.ActiveDrawing);
            // Removing before adding keeps one FormClosed handler per child, however often the
            // same child is reactivated.
            if (ActiveMdiChild != null) { ActiveMdiChild.FormClosed -= MdiChild_FormClosed; ActiveMdiChild.FormClosed += MdiChild_FormClosed; }
        }

        /// <summary>
        /// Mono raises no MdiChildActivate when a child closes; the child left active (or none) takes over here.
        /// </summary>
        private void MdiChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm_MdiChildActivate(sender, e);
        }

        internal void FillProjectExplorer()
        {
            lbProjectExplorer.Items.Clear();
            // Row 0 is the project folder's name. Trimming the trailing separator matters: for
            // "C:\proj\", GetFileName would otherwise return an empty string instead of "proj".
            lbProjectExplorer.Items.Add(Path.GetFileName(Path.GetFullPath(application.CurrentProjectLocation).TrimEnd(Path.DirectorySeparatorChar)));
            // Searches the top folder only, not subfolders.
            foreach (string file in Directory.GetFiles(application.CurrentProjectLocation, "*" + DrawingExtension))
                lbProjectExplorer.Items.Add(Path.GetFileName(file));
            Text = "AldaVio 8 - " + application.CurrentProjectLocation;
        }

        /// <summary>
        /// The drawings of the project folder that the explorer lists.
        /// </summary>
        public const string DrawingExtension = ".vdml";

        private void lbProjectExplorer_DoubleClick(object sender, EventArgs e)
        {
            // Index 0 is the project-name row and -1 means nothing is selected, so only drawing
            // rows open.
            if (lbProjectExplorer.SelectedIndex > 0)
                OpenDrawing(Path.Combine(application.CurrentProjectLocation, (string)lbProjectExplorer.SelectedItem));
        }

        private void OpenDrawing(string fileName)
        {
            // A failed open is reported in a message box rather than passed to the caller.
            try { application.OpenDrawing(fileName); }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        private void bbNewDrawing_ItemClick(object sender, ItemClickEventArgs e)
        {
            application.NewDrawing();
        }

        private void bbOpenDrawing_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // Builds the filter "label (*.vdml)|*.vdml|label (*.*)|*.*": a drawings entry
                // followed by an all-files entry.
                dlg.Filter = xlate.TR("MainForm|Open Drawing|Drawings") + " (*" + DrawingExtension + ")|*" + DrawingExtension + "|" + xlate.TR("MainForm|Open Drawing|All files") + " (*.*)|*.*";
                dlg.InitialDirectory = application.CurrentProjectLocation;
                if (dlg.ShowDialog(this) == DialogResult.OK) OpenDrawing(dlg.FileName);
            }
        }

        private string AskFolder(string description)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = description;
                // Returns null on cancel; both project handlers stop when they get null.
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.SelectedPath : null;
            }
        }

        private void bbNewProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            string folder = AskFolder(xlate.TR("MainForm|New Project|Choose a folder for the new project"));
            if (folder == null) return;
            try { application.NewProject(folder); }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        private void bbOpenProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            string folder = AskFolder(xlate.TR("MainForm|Open Project|Choose the project's folder"));
            if (folder == null) return;
            try { application.OpenProject(folder); }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }
    }
}
