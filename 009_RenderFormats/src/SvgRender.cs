/*
 * Renders a drawing page as an SVG document, written straight to the stream through a UTF-8 writer
 * without a byte-order mark. StartPage writes the header, the title and the background; each draw
 * call writes one element immediately; EndPage closes the svg element and flushes. Every method
 * does nothing until InitializeStream has set the writer. Coordinates stay in drawing units,
 * shifted so that upperLeft becomes the origin and flipped so that y grows downward.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using VectorDraw.Geometry;

namespace RenderFormats
{
    /// <summary>Writes the page as an SVG picture: one polyline per outline, one text element per text.</summary>
    public class SvgRender : RenderFormat
    {
        StreamWriter writer;
        gPoint upperLeft = new gPoint();
        double paperWidth = 1, paperHeight = 1;

        public override void InitializeStream(Stream stream)
        {
            base.InitializeStream(stream);
            writer = new StreamWriter(stream, new UTF8Encoding(false));
        }

        public override void IntializePaper(gPoint upperleft, double width, double height)
        {
            upperLeft = upperleft;
            paperWidth = width;
            paperHeight = height;
        }

        string N(double v) { return v.ToString(DoublePrecisionFormat, CultureInfo.InvariantCulture); }
        static string Rgb(Color c) { return string.Format("#{0:x2}{1:x2}{2:x2}", c.R, c.G, c.B); }
        /// <summary>
        /// Fully opaque colours get no attribute; alpha 128 gives stroke-opacity="0.502".
        /// </summary>
        static string Opacity(string name, Color c) { return c.A == 255 ? "" : string.Format(CultureInfo.InvariantCulture, " {0}=\"{1:0.###}\"", name, c.A / 255.0); }
        /// <summary>
        /// Example: with upperLeft at (10,50), the point (15,40) becomes "5,10".
        /// </summary>
        string Point(gPoint p) { return N(p.x - upperLeft.x) + "," + N(upperLeft.y - p.y); }

        public override void StartPage()
        {
            if (writer == null) return;
            writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            // The viewBox matches the width and height, so one drawing unit is one SVG user unit.
            writer.WriteLine("<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 {0} {1}\" width=\"{0}\" height=\"{1}\">", N(paperWidth), N(paperHeight));
            writer.WriteLine("<title>{0}</title>", SecurityElement.Escape(Title));
            writer.WriteLine("<rect width=\"100%\" height=\"100%\" fill=\"{0}\"/>", Rgb(BackGroundColor));
        }

        public override void DrawPolyline(gPoints points, Color color)
        {
            if (writer == null || points.Count == 0) return;
            // The stroke width is a thousandth of the larger paper side, so a side of 420 gives
            // 0.42.
            writer.WriteLine("<polyline fill=\"none\" stroke=\"{0}\"{1} stroke-width=\"{2}\" points=\"{3}\"/>", Rgb(color), Opacity("stroke-opacity", color),
                N(Math.Max(paperWidth, paperHeight) / 1000), string.Join(" ", points.Select(Point)));
        }

        public override void DrawString(string text, gPoint origin, double height, Color color)
        {
            if (writer == null) return;
            // The split on the comma is reliable because invariant formatting never uses a comma
            // as the decimal mark.
            string[] xy = Point(origin).Split(',');
            writer.WriteLine("<text x=\"{0}\" y=\"{1}\" font-size=\"{2}\" fill=\"{3}\"{4}>{5}</text>", xy[0], xy[1], N(height), Rgb(color), Opacity("fill-opacity", color), SecurityElement.Escape(text));
        }

        public override void EndPage()
        {
            if (writer == null) return;
            writer.WriteLine("</svg>");
            // The writer buffers its output, so without this flush the end of the document could
            // stay unwritten.
            writer.Flush();
        }
    }
}
