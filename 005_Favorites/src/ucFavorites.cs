using System;
using System.IO;
using System.Windows.Forms;
using AldaVio.CommonPaths;
using DevExpress.XtraEditors;

namespace Favorites
{
    /// <summary>
    /// The favourites tree: one root each for the global, the user's and (with a project open) the
    /// project's favourites folder, with their drawings (*.dwg) by sub-folder.
    /// </summary>
    public class ucFavorites : XtraUserControl
    {
        internal TreeView tree;

        public AldaVio.Workspace WorkSpace { get; set; }

        public ucFavorites()
        {
            tree = new TreeView();
            tree.Dock = DockStyle.Fill;
            Controls.Add(tree);
        }

        /// <summary>The global favourites: Favorites in the blocks support path.</summary>
        internal static string GlobalFolder
        {
            get { return Path.Combine(Paths.GetSupportPath("%BLOCKS%"), "Favorites"); }
        }

        /// <summary>The user's favourites, in the user's settings folder of AldaVio 8.</summary>
        internal static string UserFolder
        {
            get { return Path.Combine(AldaVio.ApplicationPaths.GetUserAppSettingsFolderPath(AldaVio.AldaVioVersionNumber.AldaVio8).Replace('\\', Path.DirectorySeparatorChar), "Favorites"); }
        }

        /// <summary>The project's favourites, or null when no project is open.</summary>
        internal static string ProjectFolder(AldaVio.Workspace ws)
        {
            return ws.CurrentProjectLocation == null ? null : Path.Combine(ws.CurrentProjectLocation, "Favorites");
        }

        public void InitializeControl()
        {
            UpdateTree();
        }

        public void UpdateTree()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            AddFolder(tree.Nodes.Add("Global Favorites").Nodes, GlobalFolder);
            AddFolder(tree.Nodes.Add("User Favorites").Nodes, UserFolder);
            string project = ProjectFolder(WorkSpace);
            if (project != null)
                AddFolder(tree.Nodes.Add("Project Favorites").Nodes, project);
            tree.ExpandAll();
            tree.EndUpdate();
        }

        static void AddFolder(TreeNodeCollection nodes, string folder)
        {
            if (!Directory.Exists(folder)) return;
            foreach (string sub in Directory.GetDirectories(folder))
                AddFolder(nodes.Add(Path.GetFileName(sub)).Nodes, sub);
            foreach (string file in Directory.GetFiles(folder, "*.dwg"))
                nodes.Add(Path.GetFileNameWithoutExtension(file)).Tag = file;
        }
    }
}
