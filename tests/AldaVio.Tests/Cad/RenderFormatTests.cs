/*
 * Checks how the SVG renderer turns an entity colour into the colour it draws, given the palette
 * mode, the background and the fade. It then exports a small drawing to SVG and inspects the text
 * written. Render builds a renderer with just those three settings, so each case varies one of
 * them.
 */
using System.Drawing;
using System.IO;
using RenderFormats;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using Xunit;

namespace AldaVio.Tests.Cad
{
    public class RenderFormatTests
    {
        static SvgRender Render(ColorDisplay palette, Color background, int fade = 0)
        {
            return new SvgRender { ColorPalette = palette, BkColor = background, FadeEffect = fade };
        }

        [Fact]
        public void BlackAndWhiteDrawsBlackOnLightAndWhiteOnBlackBackgrounds()
        {
            // In black-and-white mode any colour other than the background becomes black on a
            // white background and white on a black one. The alpha argument carries through, so
            // 128 gives a half-transparent black.
            Assert.Equal(Color.Black.ToArgb(), Render(ColorDisplay.BlackAndWhite, Color.White).GetFinalColor(Color.Red, 255).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Render(ColorDisplay.BlackAndWhite, Color.FromArgb(0, 0, 0)).GetFinalColor(Color.Red, 255).ToArgb());
            Assert.Equal(Color.FromArgb(128, 0, 0, 0), Render(ColorDisplay.BlackAndWhite, Color.White).GetFinalColor(Color.Red, 128));
            // a colour equal to the background is kept as it is
            Assert.Equal(Color.White.ToArgb(), Render(ColorDisplay.BlackAndWhite, Color.White).GetFinalColor(Color.White, 255).ToArgb());
        }

        [Fact]
        public void EmptyBackgroundTakesThePaletteBackground()
        {
            SvgRender r = Render(ColorDisplay.BlackAndWhite, Color.Empty);
            // With an Empty BkColor the renderer falls back to the palette's background, here
            // black, so blue comes out white.
            r.Palette.Background = Color.FromArgb(0, 0, 0);
            Assert.Equal(Color.White.ToArgb(), r.GetFinalColor(Color.Blue, 255).ToArgb());
        }

        [Fact]
        public void GrayScaleAndFadeTowardTheBackground()
        {
            Color gray = Render(ColorDisplay.GrayScale, Color.White).GetFinalColor(Color.FromArgb(255, 0, 0), 255);
            // Pure red on white comes out as a mid gray: equal channels, strictly between 0 and
            // 255.
            Assert.True(gray.R == gray.G && gray.G == gray.B && gray.R < 255 && gray.R > 0);
            // A fade of 25 moves each channel a quarter of the way toward the background: on
            // black, 200, 100 and 40 become 150, 75 and 30.
            Color faded = Render(ColorDisplay.TrueColor, Color.FromArgb(0, 0, 0), 25).GetFinalColor(Color.FromArgb(200, 100, 40), 255);
            Assert.Equal(Color.FromArgb(150, 75, 30).ToArgb(), faded.ToArgb());
            Assert.Equal(64, Render(ColorDisplay.TrueColor, Color.White).GetFinalColor(Color.Red, 64).A);
        }

        [Fact]
        public void DisplayFlagsPerspectiveAndPrecision()
        {
            SvgRender r = new SvgRender();
            Assert.Equal(DisplayMode.OnlyVectorDrawDevice | DisplayMode.AllBrushFullySupported | DisplayMode.FadingSupported |
                DisplayMode.DeviceSupportsBlock | DisplayMode.DeviceDependent | DisplayMode.ImageSupported, r.Display);
            Assert.Equal(vdRender.VdConstPerspectiveMod.All, r.PerspectiveMod);
            // DoublePrecision is held within 2 to 17: 40 reads back as 17 and 0 as 2.
            r.DoublePrecision = 40;
            Assert.Equal(17, r.DoublePrecision);
            r.DoublePrecision = 0;
            Assert.Equal(2, r.DoublePrecision);
        }

        [Fact]
        public void ExportWritesTheEntitiesInTheirFinalColours()
        {
            vdDocument doc = new vdDocument();
            vdLine line = new vdLine(doc, new gPoint(0, 0), new gPoint(10, 5));
            line.PenColor = new vdColor(Color.Red);
            doc.Model.Entities.AddItem(line);
            doc.Model.Entities.AddItem(new vdText(doc, "A&B", new gPoint(1, 1), 1));
            string file = Path.Combine(Path.GetTempPath(), "cad-export-test.svg");
            SvgRender svg = new SvgRender { ColorPalette = ColorDisplay.BlackAndWhite, DoublePrecision = 2 };
            Assert.True(PrinterRender.Export(svg, doc, null, file));
            string text = File.ReadAllText(file);
            // The line from (0,0) to (10,5) is written with y flipped, as 0.00,5.00 and
            // 10.00,0.00, with two decimals from DoublePrecision 2.
            Assert.Contains("points=\"0.00,5.00 10.00,0.00\"", text);
            // The red pen is written black under the black-and-white palette, and the text's
            // ampersand is escaped for XML.
            Assert.Contains("stroke=\"#000000\"", text);
            Assert.DoesNotContain("#ff0000", text);
            Assert.Contains(">A&amp;B</text>", text);
            Assert.EndsWith("</svg>", text.TrimEnd());
        }
    }
}
