// Stand-in for the CAD engine's unit formatting (not the vendor's code): the angle text that the
// program's rotation editor shows.
using System;
using System.Globalization;

namespace VectorDraw.Geometry
{
    public static class AUnits
    {
        public static readonly AngleTypeConverter DefaultTypeConverter = new AngleTypeConverter();
    }

    public class AngleTypeConverter
    {
        /// <summary>An angle in radians as degrees text, e.g. 1.5708 -> "90".</summary>
        public string FormatAngle(double radians)
        {
            return (radians * 180.0 / Math.PI).ToString("0.####", CultureInfo.InvariantCulture);
        }
    }
}
