using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace AldaVio.Plugins
{
    /// <summary>
    /// Loads the plug-ins: every descriptor (PluginInfo, "*.plugin") under the Plugins folder
    /// beside the program names an assembly; each IPluginCore class in it that may run is loaded,
    /// and each of its public static methods taking a Workspace becomes a ribbon command.
    /// </summary>
    public class PluginHost
    {
        public const string DescriptorPattern = "*.plugin";

        readonly Workspace workSpace;
        readonly List<IPluginCore> loaded = new List<IPluginCore>();
        readonly List<string> folders = new List<string>();
        RibbonPage page;

        public PluginHost(Workspace ws)
        {
            workSpace = ws;
            AppDomain.CurrentDomain.AssemblyResolve += ResolveFromPluginFolders;
        }

        /// <summary>The Plugins folder beside the program's assembly.</summary>
        public static string DefaultFolder
        {
            get { return Path.Combine(ApplicationPaths.GetAssemblyPath(), "Plugins"); }
        }

        /// <summary>
        /// Loads the plug-ins of the folder once the main window exists (on the UI thread) and
        /// unloads them when it closes.
        /// </summary>
        public static PluginHost Start(Workspace ws, string folder)
        {
            PluginHost host = new PluginHost(ws);
            Form main = ws.MainForm;
            main.Load += delegate { host.LoadAll(folder, ws.Identity); };
            main.FormClosed += delegate { host.UnloadAll(); };
            return host;
        }

        public IList<IPluginCore> Loaded
        {
            get { return loaded; }
        }

        public void LoadAll(string folder, Identity id)
        {
            if (!Directory.Exists(folder)) return;
            foreach (string descriptor in Directory.GetFiles(folder, DescriptorPattern, SearchOption.AllDirectories))
            {
                try
                {
                    PluginInfo info = PluginSerializer.LoadFromFile(descriptor);
                    folders.Add(Path.GetDirectoryName(descriptor));
                    Assembly asm = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(descriptor), info.AssemblyFile));
                    foreach (Type t in asm.GetExportedTypes())
                    {
                        if (t.IsAbstract || !typeof(IPluginCore).IsAssignableFrom(t)) continue;
                        IPluginCore core = (IPluginCore)Activator.CreateInstance(t);
                        if (!core.HasPermissionToRun(workSpace, id)) continue;
                        core.Load(workSpace);
                        loaded.Add(core);
                        AddCommands(info.Name, t);
                    }
                }
                catch (Exception ex)
                {
                    workSpace.MainForm.TheCommandLine.AppendHistory(string.Format("Plug-in {0} not loaded: {1}", descriptor, ex.Message));
                }
            }
        }

        /// <summary>An assembly that a plug-in brings in its own folder.</summary>
        Assembly ResolveFromPluginFolders(object sender, ResolveEventArgs args)
        {
            string file = new AssemblyName(args.Name).Name + ".dll";
            foreach (string folder in folders)
                if (File.Exists(Path.Combine(folder, file)))
                    return Assembly.LoadFrom(Path.Combine(folder, file));
            return null;
        }

        public void UnloadAll()
        {
            foreach (IPluginCore core in loaded)
                core.Unload(workSpace);
            loaded.Clear();
        }

        /// <summary>One ribbon group per plug-in on the "Plug-ins" page, one button per command.</summary>
        void AddCommands(string groupName, Type pluginType)
        {
            RibbonControl ribbon = workSpace.MainForm.TheRibbon;
            if (page == null)
            {
                page = new RibbonPage("Plug-ins");
                ribbon.Pages.Add(page);
            }
            RibbonPageGroup group = new RibbonPageGroup(groupName);
            page.Groups.Add(group);
            foreach (MethodInfo m in pluginType.GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                ParameterInfo[] p = m.GetParameters();
                if (p.Length != 1 || p[0].ParameterType != typeof(Workspace) || m.ReturnType != typeof(void)) continue;
                Action<Workspace> command = (Action<Workspace>)Delegate.CreateDelegate(typeof(Action<Workspace>), m);
                BarButtonItem item = new BarButtonItem(ribbon.Manager, m.Name);
                item.ItemClick += delegate { command(workSpace); };
                group.ItemLinks.Add(item);
            }
        }
    }
}
