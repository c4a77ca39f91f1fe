// Stand-in for the CAD engine's rendering layer (not the engine itself): a generic array, the
// renderer base class that outputs receive the document's entity outlines through, colour helpers,
// image bindings and the selecting modes. No OpenGL or display lists: those names only hold values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using VectorDraw.Geometry;

namespace VectorDraw.Generics
{
    public class vdArray<T> : List<T>
    {
        public vdArray() { }
        public vdArray(T[] items) : base(items) { }
        public void AddItem(T item) { Add(item); }
        public void RemoveAll() { Clear(); }
    }
}

namespace VectorDraw.Render
{
    [Flags]
    public enum DisplayMode { None = 0, OnlyVectorDrawDevice = 1, AllBrushFullySupported = 2, FadingSupported = 4, DeviceSupportsBlock = 8, DeviceDependent = 16, ImageSupported = 32 }

    public enum ColorDisplay { TrueColor = 0, BlackAndWhite = 1, GrayScale = 2 }

    public class vdRenderPalette { public Color Background = Color.White; public Color Forground = Color.Black; }

    /// <summary>
    /// Base of every output: StartDraw, then one DrawPolyline or DrawString call for each entity
    /// outline, then EndDraw. The colour of each call goes through GetFinalColor first.
    /// </summary>
    public class vdRender
    {
        public enum VdConstPerspectiveMod { None = 0, All = 1 }
        public Color BkColor = Color.Empty;
        public vdRenderPalette Palette = new vdRenderPalette();
        public ColorDisplay ColorPalette = ColorDisplay.TrueColor;
        public int FadeEffect;
        public bool Started { get; private set; }
        public virtual DisplayMode Display { get { return DisplayMode.None; } }
        public virtual VdConstPerspectiveMod PerspectiveMod { get { return VdConstPerspectiveMod.None; } }
        public static bool IsColorEmpty(Color c) { return c.IsEmpty; }
        public virtual Color GetFinalColor(Color color, byte AlphaBlending) { return AlphaBlending == 255 ? color : Color.FromArgb(AlphaBlending, color); }
        public virtual void StartDraw(bool updateproperties) { Started = true; }
        public virtual void EndDraw() { Started = false; }
        public virtual void DrawPolyline(gPoints points, Color color) { }
        public virtual void DrawString(string text, gPoint origin, double height, Color color) { }
    }

    public static class vdGdiPenStyle
    {
        public static Color FromArgb(byte alpha, Color c) { return Color.FromArgb(alpha, c.R, c.G, c.B); }
        public static Color FromArgb(byte r, byte g, byte b) { return Color.FromArgb(r, g, b); }
        /// <summary>The colour's luminance (0.299 R + 0.587 G + 0.114 B) as a gray, alpha kept.</summary>
        public static Color GetGrayColor(Color c) { int g = (int)Math.Round(0.299 * c.R + 0.587 * c.G + 0.114 * c.B); return Color.FromArgb(c.A, g, g, g); }
    }

    /// <summary>A raster image bound to an id.</summary>
    public class ImageBind
    {
        static int nextId;
        Bitmap image;
        public ImageBind() { Id = ++nextId; }
        public int Id { get; private set; }
        public Color Transparency = Color.Empty;
        public ImagePalette Palette;
        public void SelectImage(Bitmap bmp) { image = bmp; }
        public Bitmap Image { get { return image; } }
        public bool IsValid() { return image != null; }
        public int Width { get { return image == null ? 0 : image.Width; } }
        public int Height { get { return image == null ? 0 : image.Height; } }
        public void DrawImage(Graphics g, int x, int y) { if (image != null) g.DrawImage(image, x, y, image.Width, image.Height); }
        public void Export(Stream s, ImageFormat f, PixelFormat pf, Color back)
        {
            using (Bitmap b = new Bitmap(Width, Height, pf))
            using (Graphics g = Graphics.FromImage(b)) { g.Clear(back); DrawImage(g, 0, 0); b.Save(s, f); }
        }
        public void Save(string file) { if (image != null) image.Save(file); }

        public class ImagePalette
        {
            public Color[] Colors = new Color[0];
            /// <summary>n grays from black to white; 0 gives an empty palette (the image's own colours).</summary>
            public static ImagePalette DefaultGrayPallete(int n)
            {
                ImagePalette p = new ImagePalette { Colors = new Color[n] };
                for (int i = 0; i < n; i++) { int g = n == 1 ? 0 : i * 255 / (n - 1); p.Colors[i] = Color.FromArgb(g, g, g); }
                return p;
            }
        }
    }

    /// <summary>The engine caches text fonts globally; the stand-in draws text with a font per call and holds none.</summary>
    public static class grTextStyle { public static void DisposeGlobals() { } }

    public static class RenderSelect
    {
        public enum SelectingMode { vdAllSelecting = 0, All = 0, Window = 1, Crossing = 2 }
    }

    /// <summary>The memory figures the engine reports; the stand-in has no display lists or textures.</summary>
    public static class vdgl
    {
        public struct MemoryStatus { public long AllocBytes; public int GLNumLists; public int GLNumTextures; }
        public static MemoryStatus GetMemoryStatus() { return new MemoryStatus { AllocBytes = GC.GetTotalMemory(false) }; }
    }
}

namespace VectorDraw.Render.OpenGL
{
    public static class OpenGLImports
    {
        public static class PIXELFORMATDESCRIPTOR { public static uint DefaultWindowPixelFormat; }
    }
}
