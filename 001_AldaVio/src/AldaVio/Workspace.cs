using System;
using System.Drawing;
using System.IO;
using AldaVio.Delegates;
using AldaVio.Interfaces;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    /// <summary>
    /// The program's state: the global equipment library, the current project and its settings, the
    /// main window and the active drawing. One is made at start and handed to every part.
    /// </summary>
    public class Workspace : IWorkspace
    {
        public const string GlobalEquipmentDatabaseName = "GlobalEquipment.db";
        public const string ProjectDatabaseName = "Project.db";

        public Workspace()
        {
            Settings = new AppSettings();
            Identity = new Identity();
            Commands = new Commands(this);
            AppMode = AppModes.DesignMode;
            ProgramIcon = Icon.FromHandle(Properties.Resources.v8icon32.GetHicon());
            string global = Path.Combine(CommonDataFolder, GlobalEquipmentDatabaseName);
            bool exists = File.Exists(global);
            Directory.CreateDirectory(CommonDataFolder);
            GlobalEquipmentConnection = Connect("GlobalEquipment", global);
            if (!exists) GlobalDataAccess.GlobalDatabase.CreateDatabase(GlobalEquipmentConnection);
            DataAccess = new DataAccess(this);
        }

        /// <summary>
        /// The program's common data folder (the global equipment library and support folders).
        /// </summary>
        public static string CommonDataFolder
        {
            get { return ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio8).Replace('\\', Path.DirectorySeparatorChar); }
        }

        public AppSettings Settings { get; private set; }
        public Identity Identity { get; private set; }
        public Commands Commands { get; private set; }
        public DataAccess DataAccess { get; private set; }
        public AppModes AppMode { get; set; }
        public Icon ProgramIcon { get; private set; }
        public MainForm MainForm { get; set; }

        public esConnectionElement GlobalEquipmentConnection { get; private set; }
        public esConnectionElement CurrentProjectConnection { get; private set; }

        /// <summary>
        /// The folder of the current project, or null when none is open.
        /// </summary>
        public string CurrentProjectLocation { get; private set; }

        /// <summary>
        /// The document of the active drawing window, or null.
        /// </summary>
        public vdDocument ActiveDrawing
        {
            get
            {
                IHasDrawingItem child = MainForm == null ? null : MainForm.ActiveMdiChild as IHasDrawingItem;
                return child == null ? null : child.Drawing;
            }
        }

        /// <summary>
        /// Raised with the drawing's context menu as sender each time it is about to show, so that
        /// plug-ins can add their items.
        /// </summary>
        public event WCGenericEventHandler ActiveDrawingQueryContextPopupMenuItems;

        public event WCCurrentProjectChangedDelegate CurrentProjectConnectionChanged;

        public void QueryActiveDrawingContextPopupMenuItems(object menu)
        {
            if (ActiveDrawingQueryContextPopupMenuItems != null)
                ActiveDrawingQueryContextPopupMenuItems(menu, new WCGenericEventArgs(null, null));
        }

        /// <summary>
        /// Creates a project folder holding an empty project database, and opens it.
        /// </summary>
        public void NewProject(string folder)
        {
            string db = Path.Combine(folder, ProjectDatabaseName);
            if (File.Exists(db))
                throw new IOException(string.Format(Translation.xlate.TR("Workspace|NewProject|A project already exists in {0}."), folder));
            Directory.CreateDirectory(folder);
            ProjectFile.ProjectDatabase.CreateDatabase(Connect("Project:" + Path.GetFullPath(folder), db));
            OpenProject(folder);
        }

        /// <summary>
        /// Makes the project in this folder the current one.
        /// </summary>
        public void OpenProject(string folder)
        {
            string db = Path.Combine(folder, ProjectDatabaseName);
            if (!File.Exists(db))
                throw new FileNotFoundException(string.Format(Translation.xlate.TR("Workspace|OpenProject|{0} holds no project."), folder), db);
            CurrentProjectConnection = Connect("Project:" + Path.GetFullPath(folder), db);
            CurrentProjectLocation = folder;
            AppMode = AppModes.ProjectMode;
            if (CurrentProjectConnectionChanged != null)
                CurrentProjectConnectionChanged(this, new WCCurrentProjectChangedEventArgs(folder));
        }

        /// <summary>
        /// Records a drawing file that lies in the current project's folder in the project's
        /// Drawings table, once, so that the project's drawings are known, and lists it in the Project Explorer.
        /// </summary>
        public void RecordProjectDrawing(string fileName)
        {
            if (CurrentProjectConnection == null || string.IsNullOrEmpty(fileName)) return;
            if (!Path.GetFullPath(fileName).StartsWith(Path.GetFullPath(CurrentProjectLocation).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar)) return;
            ProjectFile.DAL.DrawingsCollection drawings = new ProjectFile.DAL.DrawingsCollection(CurrentProjectConnection);
            drawings.Query.Where(drawings.Query.DrawingPath == fileName);
            if (drawings.Query.Load()) return;
            ProjectFile.DAL.Drawings drawing = drawings.AddNew();
            drawing.DrawingGUID = Guid.NewGuid();
            drawing.DrawingName = Path.GetFileName(fileName);
            drawing.DrawingPath = fileName;
            drawings.Save();
            if (MainForm != null) MainForm.FillProjectExplorer();
        }

        /// <summary>
        /// Opens a drawing window on a new, empty document.
        /// </summary>
        public frmDraw NewDrawing()
        {
            return Show(new frmDraw(this));
        }

        /// <summary>
        /// Opens the drawing file in a drawing window.
        /// </summary>
        public frmDraw OpenDrawing(string fileName)
        {
            frmDraw frm = new frmDraw(this);
            if (!frm.Drawing.Open(fileName))
            {
                frm.Dispose();
                throw new FileNotFoundException(string.Format(Translation.xlate.TR("Workspace|OpenDrawing|{0} is not a drawing."), fileName), fileName);
            }
            frm.Text = Path.GetFileName(fileName);
            return Show(frm);
        }

        private frmDraw Show(frmDraw frm)
        {
            DevExpress.XtraBars.PopupMenu menu = frm.Ribbon.GetPopupContextMenu(frm.Drawing.ActionControl.Parent);
            if (menu != null) menu.BeforePopup += delegate { QueryActiveDrawingContextPopupMenuItems(menu); };
            frm.MdiParent = MainForm;
            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            frm.Show();
            return frm;
        }

        static esConnectionElement Connect(string name, string file)
        {
            esConnectionElement conn = new esConnectionElement();
            conn.Name = name;
            conn.ConnectionString = "Data Source=" + file;
            esConfigSettings.ConnectionInfo.Connections.Add(conn);
            return conn;
        }
    }

    /// <summary>
    /// The program's settings; ProjectSettings belong to the current project.
    /// </summary>
    public class AppSettings
    {
        public AppSettings()
        {
            ProjectSettings = new ProjectLevelSettings();
            CommunityDatabase = Path.Combine(Workspace.CommonDataFolder, "CommunityEquipment.db");
        }

        /// <summary>
        /// The database file that stands in for the community equipment server.
        /// </summary>
        public string CommunityDatabase { get; set; }

        public ProjectLevelSettings ProjectSettings { get; private set; }
    }

    public class ProjectLevelSettings
    {
        public ProjectLevelSettings()
        {
            LocationDelimeter = ".";
        }

        /// <summary>
        /// Separates a system name from its location, as in "RACK1.ROOM2".
        /// </summary>
        public string LocationDelimeter { get; set; }
        public bool UseV7Locations { get; set; }
        public string DefaultCableManufacturer { get; set; }
        public string DefaultCableType { get; set; }
    }
}
