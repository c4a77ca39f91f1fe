namespace AldaVio.Interfaces
{
    /// <summary>
    /// A plug-in's entry class: the program asks HasPermissionToRun, then calls Load, and calls
    /// Unload at exit.
    /// </summary>
    public interface IPluginCore
    {
        bool HasPermissionToRun(IWorkspace ws, AldaVio.Identity id);
        void Load(IWorkspace ws);
        void Unload(IWorkspace ws);
    }

    /// <summary>
    /// What a plug-in sees of the program.
    /// </summary>
    public interface IWorkspace
    {
        AppModes AppMode { get; }
        MainForm MainForm { get; }
    }

    /// <summary>
    /// An open window that redraws when the global drawing settings change.
    /// </summary>
    public interface IGlobalDrawingSettingsChanged
    {
        void GlobalDrawingSettingsChanged();
    }

    /// <summary>
    /// A window that holds a drawing.
    /// </summary>
    public interface IHasDrawingItem
    {
        VectorDraw.Professional.vdObjects.vdDocument Drawing { get; }
    }

    /// <summary>
    /// A window that can save its changes before it closes.
    /// </summary>
    public interface IIsDirtySaveAndClose
    {
        /// <summary>True when the window holds changes that are not saved.</summary>
        bool IsDirty { get; }

        /// <summary>Closes the window, asking first to save its changes; false when the user cancels.</summary>
        bool SaveAndClose();
    }

    /// <summary>
    /// A window told when the cable jumps of its drawing change.
    /// </summary>
    public interface INotifyJumpsChanged
    {
    }

    /// <summary>
    /// A window that reloads its data when the workspace data changes.
    /// </summary>
    public interface INeedsRefresh
    {
        void RefreshNeeded();
    }
}
