using System;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace BatchPlot.Classes
{
    /// <summary>Plots the items of a batch plot list.</summary>
    public static class BatchUtilityLib
    {
        /// <summary>
        /// Opens the item's drawing and prints its layout Copies times on the chosen printer.
        /// Returns null when done, otherwise why it was not plotted.
        /// </summary>
        public static string Plot(PlotItem item, PrinterSettings settings)
        {
            using (vdDocumentComponent component = new vdDocumentComponent())
            {
                vdDocument doc = component.Document;
                if (!doc.Open(item.DrawingPath))
                    return string.Format("Cannot open {0}", item.DrawingPath);
                vdLayout layout = doc.LayOuts.FindName(item.Layout);
                if (layout == null)
                    return string.Format("{0} has no layout {1}", item.DrawingPath, item.Layout);
                vdPrint printer = layout.Printer;
                printer.PrinterName = settings.PrinterName;
                if (settings.Extents) printer.PrintExtents();
                if (settings.ScaleToFit) printer.PrintScaleToFit();
                try
                {
                    for (int i = 0; i < item.Copies; i++)
                        printer.PrintOut();
                }
                catch (Exception ex)
                {
                    return string.Format("Cannot plot {0}: {1}", item.DrawingPath, ex.Message);
                }
                return null;
            }
        }
    }
}
