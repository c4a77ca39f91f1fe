namespace AldaVio.Plugins
{
    /// <summary>
    /// The descriptor that sits beside a plug-in assembly, read and written by PluginSerializer.
    /// Name is the caption of the plug-in's ribbon group; AssemblyFile is the plug-in assembly,
    /// relative to the descriptor's folder.
    /// </summary>
    public class PluginInfo
    {
        public string Name { get; set; }
        public string AssemblyFile { get; set; }
    }
}
