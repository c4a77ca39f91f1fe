/*
 * Renders a drawing page into a one-page PDF that the code builds by hand. IntializePaper fixes
 * the origin and a scale that fits the drawing on an A4 sheet. StartPage begins a content stream
 * with a background fill, and the draw calls append stroke and text operators in sheet points.
 * EndPage wraps the content in six numbered objects, a cross-reference table and a trailer, and
 * writes them to the stream given to InitializeStream. Calls must come in that order, and nothing
 * reaches the stream before EndPage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using VectorDraw.Geometry;

namespace RenderFormats
{
    /// <summary>Writes the page as a one-page PDF: the outlines as stroked paths and the text in Helvetica, fitted to an A4 sheet.</summary>
    public class PdfRender : RenderFormat
    {
        Stream output;
        readonly StringBuilder content = new StringBuilder();
        gPoint upperLeft = new gPoint();
        /// <summary>
        /// The defaults of 1 keep the point maths finite if drawing starts before IntializePaper
        /// has run.
        /// </summary>
        double paperWidth = 1, paperHeight = 1, scale = 1;

        /// <param name="drawOutlineText">the RenderFormat setting DrawOutlineText</param>
        public PdfRender(bool drawOutlineText)
        {
            DrawOutlineText = drawOutlineText;
        }

        public override void InitializeStream(Stream stream)
        {
            base.InitializeStream(stream);
            output = stream;
        }

        public override void IntializePaper(gPoint upperleft, double width, double height)
        {
            upperLeft = upperleft;
            // fitted inside an A4 sheet (595 x 842 points), turned to landscape when wider than tall
            double sheetW = width > height ? 842 : 595, sheetH = width > height ? 595 : 842;
            // Example: a 2000 by 1000 drawing is landscape, so the sheet is 842 by 595 and the
            // scale is min(0.421, 0.595) = 0.421, giving a page of 842 by 421.
            scale = Math.Min(sheetW / width, sheetH / height);
            paperWidth = width * scale;
            paperHeight = height * scale;
        }

        /// <summary>
        /// Invariant culture keeps a dot as the decimal mark in every locale.
        /// </summary>
        string N(double v) { return v.ToString(DoublePrecisionFormat, CultureInfo.InvariantCulture); }
        /// <summary>
        /// The op "rg" sets the fill colour and "RG" sets the stroke colour, with each channel
        /// scaled to the range 0 to 1.
        /// </summary>
        string Colour(Color c, string op) { return string.Format("{0} {1} {2} {3}", N(c.R / 255.0), N(c.G / 255.0), N(c.B / 255.0), op); }
        /// <summary>
        /// PDF puts the origin at the bottom left with y pointing up, so upperLeft maps to (0,
        /// paperHeight), and a point 10 units lower lands 10 × scale below that.
        /// </summary>
        string Point(gPoint p) { return N((p.x - upperLeft.x) * scale) + " " + N(paperHeight - (upperLeft.y - p.y) * scale); }

        public override void StartPage()
        {
            content.Clear();
            content.AppendLine(Colour(BackGroundColor, "rg")).AppendLine("0 0 " + N(paperWidth) + " " + N(paperHeight) + " re f");
        }

        public override void DrawPolyline(gPoints points, Color color)
        {
            // An empty outline writes nothing at all.
            if (points.Count == 0) return;
            content.AppendLine(Colour(color, "RG")).Append(Point(points[0])).AppendLine(" m");
            for (int i = 1; i < points.Count; i++) content.Append(Point(points[i])).AppendLine(" l");
            content.AppendLine("S");
        }

        public override void DrawString(string text, gPoint origin, double height, Color color)
        {
            // The font size is scaled like the coordinates; F1 is the Helvetica font declared in
            // object 5.
            content.AppendLine(Colour(color, "rg")).AppendLine("BT /F1 " + N(height * scale) + " Tf " + Point(origin) + " Td (" + Escape(text) + ") Tj ET");
        }

        /// <summary>
        /// Backslashes are escaped first; otherwise the backslashes added for the parentheses would
        /// be doubled.
        /// </summary>
        static string Escape(string text) { return (text ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)"); }

        public override void EndPage()
        {
            // With no stream set, the page is dropped.
            if (output == null) return;
            string info = string.Format("<< /Title ({0}) /Subject ({1}) /Author ({2}) >>", Escape(Title), Escape(Subject), Escape(Author));
            // Each object's number is its index plus 1, and the references 2 0 R, 3 0 R, 4 0 R, 5
            // 0 R and Info 6 0 R rely on this order.
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + N(paperWidth) + " " + N(paperHeight) + "] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + Encoding.ASCII.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "endstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                info,
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                // Records each object's byte offset for the cross-reference table.
                offsets.Add(Encoding.ASCII.GetByteCount(pdf.ToString()));
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = Encoding.ASCII.GetByteCount(pdf.ToString());
            // Entry 0 is the required free entry, so the size is the object count plus 1.
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Length + 1);
            // Each entry is exactly 20 bytes: a 10-digit offset, a 5-digit generation, the letter
            // n, a space and a newline.
            foreach (int o in offsets) pdf.AppendFormat("{0:D10} 00000 n \n", o);
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R /Info 6 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Length + 1, xref);
            // Non-ASCII characters become '?' here, in the same way as in the offsets counted
            // above, so the offsets stay correct.
            byte[] bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
