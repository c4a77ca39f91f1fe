/*
 * Holds the file-dialog filters for list and drawing files, and the layout name given to each
 * newly added drawing.
 */
namespace BatchPlot.Classes
{
    /// <summary>Fixed values of the batch plotter.</summary>
    public static class BatchVariables
    {
        public const string ListFilter = "Batch plot lists (*.bpl)|*.bpl|All files (*.*)|*.*";
        public const string DrawingFilter = "Drawings (*.dwg)|*.dwg|All files (*.*)|*.*";
        public const string DefaultLayout = "Model";
    }
}
