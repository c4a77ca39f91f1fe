namespace AldaVio
{
    /// <summary>
    /// Names shared by the program's parts.
    /// </summary>
    public static class Declarations
    {
        /// <summary>
        /// The selection that CreateBlockInDrawing fills with the block it places.
        /// </summary>
        public const string CN_CreateBlockInDrawing = "CN_CreateBlockInDrawing";
    }

    /// <summary>
    /// The mode the program runs in; plug-ins ask it before they load.
    /// </summary>
    public enum AppModes
    {
        DesignMode,
        ProjectMode,
        ReviewMode
    }

    /// <summary>
    /// Program versions, each with its own data folders; Version8 is this one, as written into
    /// converted blocks.
    /// </summary>
    public enum AldaVioVersionNumber
    {
        AldaVio5,
        AldaVio6,
        AldaVio7,
        AldaVio8,
        Version8 = AldaVio8
    }

    /// <summary>
    /// Who runs the program; handed to each plug-in's HasPermissionToRun.
    /// </summary>
    public class Identity
    {
    }
}
