/*
 * A plain property bag for a printer name, a paper name, and extents and scale-to-fit flags.
 */
using System.Windows.Forms;

namespace BatchPlot
{
    public class PrinterSettings
    {
        public string PrinterName { get; set; }
        public string PaperName { get; set; }
        public bool Extents { get; set; }
        public bool ScaleToFit { get; set; }
    }
}
