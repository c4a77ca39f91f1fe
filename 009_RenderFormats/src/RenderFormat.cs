/*
 * Abstract base for renderers that write a drawing to an output format rather than a screen. It
 * maps colours through the palette, fade and alpha settings, formats doubles to a chosen
 * precision, and holds document properties and page hooks that derived classes fill in. The nested
 * TempImageBinding tracks every image met while drawing, stores each under an "Im"-prefixed name,
 * and can save it to files or hand it back as an encoded stream. The binding table is tied to the
 * renderer in the constructor. EndDraw clears it only when a stream was given through
 * InitializeStream; otherwise the renderer is in scan mode and the bindings stay.
 */
using System;
using VectorDraw.Render;
using VectorDraw.Geometry;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using VectorDraw.Generics;


namespace RenderFormats
{
    public abstract class RenderFormat:vdRender
    {
        /// <summary>
        /// Fixed format strings with eight, two and four decimals for derived writers, separate
        /// from the adjustable DoublePrecisionFormat.
        /// </summary>
        protected  const string DoublePrecisionFormat8 = "0.00000000";
        protected  const string DoublePrecisionFormat2 = "0.00";
        protected  const string DoublePrecisionFormat4 = "0.0000";

        public  RenderFormat()
        {
            // Links the image table to this renderer so saved file names take ImageExtension and
            // streams use imageFormat.
            ImageBinds.Owner = this;
        }

        /// <summary>
        /// The background is BkColor, or Palette.Background when BkColor is empty and a palette
        /// exists. Black-and-white and grayscale modes return early, and every other path applies
        /// fade first and alpha last.
        /// </summary>
        public override Color GetFinalColor(Color color, byte AlphaBlending)
       {
           Color BackGround = this.BkColor;
           if (IsColorEmpty(BackGround) && Palette != null)

               BackGround = Palette.Background;
           switch (ColorPalette)
           {
               case ColorDisplay.BlackAndWhite:
                   // Only RGB is compared, so a colour that matches the background but has another
                   // alpha skips this block.
                   if  ((color.B != BackGround.B) || (color.G!= BackGround.G) ||(color.R != BackGround.R))
                   {
                       // Every non-background colour becomes white on an opaque black background
                       // and black on any other background, so it stays visible.
                       if (!IsColorEmpty(BackGround) && (BackGround.R == 0) && (BackGround.G == 0) && (BackGround.B == 0))
                    {
                        if (AlphaBlending != 255)
                        {
                            return vdGdiPenStyle.FromArgb(AlphaBlending, Color.White);
                        }
                        return Color.White;
                    }
                        if (AlphaBlending != 255)
                        {
                            return vdGdiPenStyle.FromArgb(AlphaBlending, Color.Black);
                        }
                        return Color.Black;
                       
                   }
                   // A colour equal to the background leaves the switch and takes the fade and
                   // alpha path unchanged in hue.
                   break;
               case ColorDisplay.GrayScale:
                   return vdGdiPenStyle.GetGrayColor(AlphaBlending == 255? color: vdGdiPenStyle.FromArgb(AlphaBlending, color));
               
           }

           Color color1 = color;
           // FadeEffect is a percentage that blends each channel toward the background. With
           // FadeEffect 50, R 200 and background R 0, t is 0.5 and R becomes 200 + (0 - 200) * 0.5
           // = 100.
           if (this.FadeEffect > 0)
           {
               double t = this.FadeEffect / 100.0;
               color1 = vdGdiPenStyle.FromArgb((byte)(color1.R + (BackGround.R - color1.R) * t), (byte)(color1.G + (BackGround.G - color1.G) * t), (byte)(color1.B + (BackGround.B - color1.B) * t));
           }
           // Alpha is applied after the fade, so a faded colour can still be made translucent.
           if (AlphaBlending != 255)
           {
               color1 = vdGdiPenStyle.FromArgb(AlphaBlending, color1);
           }

           return color1;
       }

        /// <summary>
        /// Derived formats override this to change both the encoding in GetImageBind and the
        /// extension of saved image files.
        /// </summary>
        protected   virtual ImageFormat imageFormat
        {
            get { return System.Drawing.Imaging.ImageFormat.Jpeg; }
        }

        /// <summary>
        /// Compares by reference against the ImageFormat properties. Any format not matched yields
        /// ".bmp".
        /// </summary>
        protected string ImageExtension
        {
            get
            {
                if (object.ReferenceEquals(imageFormat, ImageFormat.Png))
                    return ".png";
                if (object.ReferenceEquals(imageFormat, ImageFormat.Bmp))
                    return ".bmp";
                if (object.ReferenceEquals(imageFormat, ImageFormat.Jpeg))
                    return ".jpg";
                if (object.ReferenceEquals(imageFormat, ImageFormat.Gif))
                    return ".png";
                if (object.ReferenceEquals(imageFormat, ImageFormat.Tiff))
                    return ".tif";
                return ".bmp";
            }
        }

      
        public override void StartDraw(bool updateproperties)
        {
            base.StartDraw(updateproperties);

           
        }

    
        /// <summary>
        /// Stays null until the first EndDraw outside scan mode. It is empty when images were
        /// temporary, and lists the image files left on disk otherwise.
        /// </summary>
        private string[] mExtraSavedFiles;
        public string[] ExtraSavedFiles
        {
            get { return mExtraSavedFiles; }
        }
        public override void EndDraw()
        {
            // An EndDraw without a started draw does nothing, so the bindings are not cleared
            // twice.
            if (!Started)
                return;

            base.EndDraw();

            if (!IsScanMode)
            {   
                mExtraSavedFiles =  ImageBinds.ClearBinds();
            }
        }

        public override DisplayMode Display
        {
            get
            {
                return DisplayMode.OnlyVectorDrawDevice | DisplayMode.AllBrushFullySupported | DisplayMode.FadingSupported |
                    DisplayMode.DeviceSupportsBlock | DisplayMode.DeviceDependent | DisplayMode.ImageSupported;
            }
        }

        /// <summary>
        /// Virtual so a derived writer can force its own format. By default it follows
        /// DoublePrecision.
        /// </summary>
        protected virtual String DoublePrecisionFormat
        {
            get { return mDoublePrecisionFormat; }
        }

        /// <summary>
        /// The default of 6 matches the six zeros in the initial format string.
        /// </summary>
        int mDoublePrecision = 6;
        string mDoublePrecisionFormat = "0.000000";
        /// <summary>
        /// Read or Write a value that indicates how many precision digits of a double value is being written.
        /// The maximum value can have is 17. The minimum value can have is 2
        /// </summary>
        public int DoublePrecision
        {
            get { return mDoublePrecision; }
            // Clamps to 2..17 and rebuilds the format. A value of 1 gives 2 and "0.00". A value of
            // 20 gives 17, and 16 or 17 use "R" (round-trip) instead of fixed decimals.
            set
            {
                mDoublePrecision = Math.Max(value, 2);
                mDoublePrecision = Math.Min(17, mDoublePrecision);
                mDoublePrecision = Math.Max(0, mDoublePrecision);
                if (mDoublePrecision > 15)
                {
                    mDoublePrecisionFormat = "R";
                    return;
                }
                mDoublePrecisionFormat = string.Format("0.{0}", new string('0', mDoublePrecision));
            }
        }

        bool mDrawOutlineText = false;
        /// <summary>
        /// If true text and vdText object is converted to Outline text. Default value is false.
        /// </summary>
        public bool DrawOutlineText
        {
            get { return mDrawOutlineText; }
            set { mDrawOutlineText = value; }
        }

        string mTitle = "VectorDraw Document";
        /// <summary>
        /// Title for Document Property
        /// </summary>
        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }

        string mSubject = "";
        /// <summary>
        /// Subject for Document Property
        /// </summary>
        public string Subject
        {
            get { return mSubject; }
            set { mSubject = value; }
        }

        string mAuthor = "";
        /// <summary>
        /// Author for Document Property
        /// </summary>
        public string Author
        {
            get { return mAuthor; }
            set { mAuthor = value; }
        }

        /// <summary>
        /// Only stored here; derived classes decide how it is used.
        /// </summary>
        int mResolution = 96;
        /// <summary>
        /// Document Resolution
        /// </summary>
        public virtual int Resolution
        {
            get { return mResolution; }
            set { mResolution = value; }
        }

        /// <summary>
        /// BackGround Color of the Document
        /// </summary>
        public virtual Color BackGroundColor
        {
            // Always white, whatever BkColor or the palette holds.
            get { return System.Drawing.Color.White; }
        }


        /// <summary>
        /// Rewinds the stream and copies it in 4096-byte blocks into the file, which
        /// FileMode.Create overwrites. It stops when Read returns 0. Any exception yields false
        /// instead of propagating.
        /// </summary>
        public virtual bool StreamToFile(MemoryStream stream, string filename)
        {
            try
            {
                FileStream fileOS = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Read);
                stream.Seek(0, SeekOrigin.Begin);

                byte[] bytesInStream = new byte[0x1000];

                long bytesWritten = 0;
                while (bytesWritten < stream.Length)
                {
                    int count = stream.Read(bytesInStream, 0, bytesInStream.Length);
                    if (count == 0)
                        break;

                    fileOS.Write(bytesInStream, 0, count);
                    bytesWritten += bytesInStream.Length;
                }

                fileOS.Close();
                return true;
            }

            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Maps each image source to a name: a string key maps to "Im" plus the string, and an
        /// ImageBind maps to "Im" plus its Id. It saves files under ImagePath, or the temp folder,
        /// and enumerates the key/name pairs.
        /// </summary>
        internal class TempImageBinding : System.Collections.IEnumerable
        {
            /// <summary>
            /// Paths of image files written by AddImage. ClearBinds deletes them or returns them.
            /// </summary>
            vdArray<string> mTempFiles = new vdArray<string>();
            Dictionary<object, string> mImages = new Dictionary<object, string>();
            string mImagePath = "";
            /// <summary>
            /// Folder where the images are saved. If empty, temporary images are used and deleted.
            /// </summary>
            public string ImagePath
            {
                get { return mImagePath; }
                set { mImagePath = value; }
            }

            RenderFormat mowner;
            internal RenderFormat Owner
            {
                get { return mowner; }
                set { mowner = value; }
            }

            /// <summary>
            /// Deselects every bound ImageBind's image and empties the map. It then deletes the
            /// files when temporary, or returns their paths when ImagePath is set.
            /// </summary>
            internal string[] ClearBinds()
            {
                foreach (KeyValuePair<object, string> item in mImages)
                {
                    if (item.Key is ImageBind)
                    {
                        ((ImageBind)item.Key).SelectImage(null);
                    }
                }
                mImages.Clear();

                string[] files = new string[0];
                if (this.IsTemporaryImages)
                {
                    foreach (string file in mTempFiles)
                    {
                        if (File.Exists(file))
                            File.Delete(file);
                    }
                }
                else
                {
                    files = new string[mTempFiles.Count];
                    for (int i = 0; i < mTempFiles.Count; i++)
                    {
                        files[i] = mTempFiles[i];
                    }
                }
                // The list is emptied in both cases, so a second call returns an empty array.
                mTempFiles.RemoveAll();
                return files;
            }

          

            /// <summary>
            /// Only an exactly empty string counts as temporary.
            /// </summary>
            private bool IsTemporaryImages
            {
                get { return (this.ImagePath == ""); }
            }

            private string SaveImagePath
            {
                get { return (ImagePath != "" ? ImagePath : System.IO.Path.GetTempPath()); }
            }

            /// <summary>
            /// With ImagePath "out", key "Im5" and Jpeg this gives "out\Im5.jpg".
            /// </summary>
            private string GetTempPrintImageFile(string filekey)
            {
                return string.Format("{0}\\{1}{2}", SaveImagePath, filekey, Owner.ImageExtension);
            }

            /// <summary>
            /// Returns the image encoded in a new MemoryStream with its pixel size, and sets imf to
            /// the format actually used. The stream is not rewound here. It returns null for other
            /// key types, a missing file, or a failed transparency render.
            /// </summary>
            public System.IO.MemoryStream GetImageBind(object key, out int width, out int height,out ImageFormat imf)
            {
                imf = Owner.imageFormat;
                width = 0;
                height = 0;

                if (key is string)
                {
                    // AddImage stores string keys under "Im" plus the key, so this finds the file
                    // it saved.
                    string filepath = GetTempPrintImageFile("Im" + key.ToString());
                    
                    if (System.IO.File.Exists(filepath))
                    {
                        MemoryStream ms = new MemoryStream();
                        Bitmap bmt = new Bitmap(filepath);
                        width = bmt.Width;
                        height = bmt.Height;
                        bmt.Save(ms, imf);
                        ms.Flush();
                        bmt.Dispose();
                        return ms;
                    }
                }

                else if (key is ImageBind)
                {
                    
                    // An invalid ImageBind still returns this empty stream, with width and height
                    // left at 0.
                    MemoryStream ms = new MemoryStream();
                    ImageBind obj = key as ImageBind;
                    if (obj != null)
                    if (obj.IsValid())
                    {
                        width = obj.Width;
                        height = obj.Height;
                        #region  Image with transparency used for text background
                        
                        if (obj.Transparency != Color.Empty)
                        {
                            imf = ImageFormat.Bmp;
                            // Rounds the width up to a multiple of 8, so 13 becomes 16. A 24bpp
                            // row is then width*3 bytes with no padding, and the byte loop below
                            // stays on pixel boundaries.
                            width = ((width + 0x7) & ~0x7);
                            try
                            {
                                 Bitmap tmpimg = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                                 Graphics lg = Graphics.FromImage(tmpimg);
                                 lg.PixelOffsetMode = PixelOffsetMode.None;
                                 lg.InterpolationMode = InterpolationMode.NearestNeighbor;
                                 lg.CompositingMode = CompositingMode.SourceOver;
                                 lg.CompositingQuality = CompositingQuality.HighSpeed;
                                 lg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                                 // Fills the canvas with the transparency colour so uncovered
                                 // areas carry that key colour.
                                 lg.Clear(obj.Transparency);
                                 obj.DrawImage(lg, 0, 0);
                                 // Rotating 180° and flipping on X is a vertical flip, which
                                 // reverses the row order.
                                 tmpimg.RotateFlip(RotateFlipType.Rotate180FlipX);
                                 Rectangle ImageRectangle = new Rectangle(0, 0, width, height);
                                 BitmapData dataimage = tmpimg.LockBits(ImageRectangle, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                                 unsafe
                                 {
                                     byte* ptrimg = (byte*)dataimage.Scan0.ToPointer();
                                     // Swaps the first and third byte of every 3-byte pixel across
                                     // the whole buffer, exchanging the blue and red channels.
                                     for (int j = 0; j < dataimage.Stride * dataimage.Height; j += 3)
                                     {
                                         byte b = ptrimg[j];
                                         ptrimg[j] = ptrimg[j + 0x2];
                                         ptrimg[j + 0x2] = b;
                                     }
                                 }
                                 tmpimg.UnlockBits(dataimage);
                                 tmpimg.Save(ms, imf);
                                    lg.Dispose();
                                    tmpimg.Dispose();
                            }
                            catch
                            {
                                // Any failure while drawing or encoding makes the method return
                                // null.
                                ms.Dispose();
                                ms = null;
                            }

                                
                         }
                        else
                            obj.Export(ms, imf, PixelFormat.Format24bppRgb, Owner.Palette.Background);
                        
                        #endregion
                    }
                    if (ms != null)
                        ms.Flush();
                    return ms;
                }
                
                return null;
            }

            /// <summary>
            /// A string sender is the key itself. Otherwise the ImageBind is the key, so one image
            /// shared by several callers is bound once.
            /// </summary>
            private object GetBind(object sender, ImageBind cImage)
            {
                object o = null;
                if ((sender is string))
                    o = sender;
                else
                    o = cImage;
                return o;
            }

            /// <summary>
            /// Returns null for a source that was never added.
            /// </summary>
            public string getImageName(object sender, ImageBind cImage)
            {
                object o = GetBind(sender, cImage);
                if (!mImages.ContainsKey(o))
                    return null;
                return mImages[o];
            }

            /// <summary>
            /// A key already present is ignored. An ImageBind is written to a file only when
            /// ImagePath is set; in the temporary case GetImageBind exports it from memory later.
            /// </summary>
            public void AddImage(object sender, ImageBind cImage)
            {
                object o = GetBind(sender, cImage);
                if (mImages.ContainsKey(o))
                    return;

                String keyvalue = "Im";


                if ((o is ImageBind))
                {
                    keyvalue += ((ImageBind)o).Id.ToString();
                    if (!IsTemporaryImages)
                    {
                        String filename = GetTempPrintImageFile(keyvalue);
                        ((ImageBind)o).Save(filename);
                        mTempFiles.AddItem(filename);
                    }
                }
                else if ((o is string))
                {
                    // A string source is always saved to a file, even in temporary mode, because
                    // GetImageBind can only reload string keys from disk.
                    keyvalue = keyvalue + o.ToString();
                    if (cImage !=null)
                    {
                        String filename = GetTempPrintImageFile(keyvalue);
                        if (IsTemporaryImages)
                        {
                            // In temporary mode a file left at the same path is removed before
                            // saving.
                            System.IO.File.Delete(filename);
                        }
                        cImage.Save(filename);
                        mTempFiles.AddItem(filename);
                        // Deselects the image after saving, since later reads come from the file.
                        cImage.SelectImage(null);
                    }
                }
                // Registered even when nothing was saved, for example a string key with a null
                // image.
                mImages.Add(o, keyvalue);
            }

            /// <summary>
            /// Yields KeyValuePair&lt;object, string&gt; items from the map, in its order.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return mImages.GetEnumerator();
            }
        }

        internal TempImageBinding ImageBinds = new TempImageBinding();
        /// <summary>
        /// Scan mode means no output stream has been set. EndDraw then keeps the image bindings.
        /// </summary>
        public virtual bool IsScanMode
        {
            get { return mInitializeStream == null; }
        }

        /// <summary>
        /// The getter returns a fixed string and the setter ignores its value; derived classes
        /// override both.
        /// </summary>
        public virtual string PathFileName
        {
            get { return ".\\\\"; }
            set { }
        }

        System.IO.Stream mInitializeStream = null;

        /// <summary>
        /// Sets the stream the output is written to.
        /// </summary>
        /// <param name="stream"></param>
        public virtual void InitializeStream(System.IO.Stream stream)
        {
            mInitializeStream = stream;
        }

       

        /// <summary>
        /// Empty hook for derived formats to set up the page area.
        /// </summary>
        public virtual void IntializePaper(gPoint upperleft, double width,double height)
        {
            
        }

        int mNumPages = 1;
        public int NumPages
        {
            get { return mNumPages; }
            set { mNumPages = value; }
        }

        /// <summary>
        /// Stays -1 until a derived class sets it, because StartPage and EndPage do nothing here.
        /// </summary>
        protected  int mCurrentPage = -1;
        public   int CurrentPage
        {
            get { return mCurrentPage; }
        }

        public virtual void StartPage()
        {

        }

        public virtual void EndPage()
        {

        }

        /// <summary>
        /// Always reports All, whatever the base renderer's setting.
        /// </summary>
        public override vdRender.VdConstPerspectiveMod PerspectiveMod
        {
            get { return VectorDraw.Render.vdRender.VdConstPerspectiveMod.All ; }
        }
    }
}
