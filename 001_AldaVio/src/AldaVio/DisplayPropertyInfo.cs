namespace AldaVio
{
    public enum PresetModes
    {
        DefaultValues
    }

    public enum ShapeModes
    {
        StockShape
    }

    public enum ImagePositions
    {
        MiddleCenter,
        BottomCenter,
        TopCenter,
        BottomLeft,
        MiddleLeft,
        TopLeft,
        BottomRight,
        MiddleRight,
        TopRight
    }

    /// <summary>
    /// How an equipment block is drawn. Sizes are kept in hundredths of a drawing unit.
    /// DescriptorLocations is a '|' separated list of "name:index" label slots (empty: defaults).
    /// </summary>
    public class DisplayPropertyInfo
    {
        public DisplayPropertyInfo(PresetModes mode)
        {
            ShapeMode = ShapeModes.StockShape;
            ImagePosition = ImagePositions.MiddleCenter;
            PinWidth = 50;
            PinSpacing = 50;
            BodyWidth = 300;
            VerticalPadding = 50;
        }

        public ShapeModes ShapeMode { get; set; }
        public int StockShapeNumber { get; set; }
        public ImagePositions ImagePosition { get; set; }
        public double PinWidth { get; set; }
        public double PinSpacing { get; set; }
        public double BodyWidth { get; set; }
        public double VerticalPadding { get; set; }
        public string DescriptorLocations { get; set; }
    }

    public static class MathEx
    {
        public static double DivideByOneHundred(double value)
        {
            return value / 100.0;
        }
    }
}
