namespace BatchPlot.Classes
{
    /// <summary>The batch plotter's settings: the printer every checked item is plotted on.</summary>
    public static class GlobalSettings
    {
        static PrinterSettings printerSettings = new PrinterSettings { Extents = true, ScaleToFit = true };

        public static PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
            set { printerSettings = value; }
        }
    }
}
