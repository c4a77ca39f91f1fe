using System;
using System.IO;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace RenderFormats
{
    /// <summary>
    /// Runs one output file through a RenderFormat: the paper is the printer's print window (or the
    /// layout's extents), one page, every visible entity of the layout, then the stream is written to
    /// the file.
    /// </summary>
    public static class PrinterRender
    {
        public static bool Export(RenderFormat render, vdDocument doc, vdPrint printer, string fileName)
        {
            try
            {
                vdLayout layout = printer != null && printer.Layout != null ? printer.Layout : doc.ActiveLayOut;
                Box window = printer != null && printer.PrintWindow != null ? printer.PrintWindow : layout.Entities.GetBoundingBox(true, false);
                if (window.IsEmpty || window.Width <= 0 || window.Height <= 0)
                {
                    gPoint mid = window.IsEmpty ? new gPoint() : window.MidPoint;
                    window = new Box(new gPoint(mid.x - 0.5, mid.y - 0.5), new gPoint(mid.x + 0.5, mid.y + 0.5));
                }
                MemoryStream stream = new MemoryStream();
                render.InitializeStream(stream);
                render.StartDraw(true);
                render.IntializePaper(window.UpperLeft, window.Width, window.Height);
                render.StartPage();
                layout.DrawTo(render);
                render.EndPage();
                render.EndDraw();
                string dir = Path.GetDirectoryName(fileName);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                return render.StreamToFile(stream, fileName);
            }
            catch (Exception e)
            {
                doc.Prompt("\r\nExport failed: " + e.Message);
                doc.Prompt(null);
                return false;
            }
        }
    }
}
