/*
 * Renders WPF visuals to PNG files and WinForms controls to JPEG files, converts between stored
 * bytes and Images, and crops or resizes Images. Each method stands alone except
 * CreateBitmapFromControl, which saves through SaveJpeg. SaveJpeg disposes the bitmap it writes,
 * so callers must not use that bitmap afterwards. Loading, cropping and resizing return new Images
 * that the caller owns.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Data.Linq;


namespace ObdaVel.Infrastructure.Library.Utilities
{
    public static class ImageHelper
    {
        public static void CreateBitmapFromVisual(Visual target, string filename)
        {
            if (target == null)
                return;

            var bounds = VisualTreeHelper.GetDescendantBounds(target);
            var min = ((int)bounds.Width) < ((int)bounds.Height) ? ((int)bounds.Width) : ((int)bounds.Height);
            // Bounds are truncated to whole pixels, and at 96 DPI one device-independent unit maps
            // to one pixel.
            var render = new RenderTargetBitmap((int)bounds.Width, (int)bounds.Height, 96, 96, PixelFormats.Default);

            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext dc = dv.RenderOpen())
            {
                VisualBrush vb = new VisualBrush(target);
                // The VisualBrush paints the target's content into a rectangle placed at the
                // origin and sized to its bounds, so the capture starts at the output's top-left
                // corner.
                dc.DrawRectangle(vb, null, new Rect(new System.Windows.Point(), bounds.Size));
                dc.Close();
            }

            render.Render(dv);

            var enc = new PngBitmapEncoder();
            enc.Frames.Add(BitmapFrame.Create(render));

            // File.Create overwrites any existing file at this path.
            using (Stream stm = File.Create(filename))
            {
                enc.Save(stm);
                stm.Close();
                stm.Dispose();
            }

            render.Clear();

            System.GC.Collect();
            System.GC.WaitForFullGCComplete();
        }

        public static void CreateBitmapFromControl(Control target, string filename)
        {
            if (target == null)
                return;

            Bitmap b = new Bitmap(target.Width, target.Height);
            target.DrawToBitmap(b, new Rectangle(0, 0, target.Width, target.Height));
            // SaveJpeg disposes b after writing it.
            SaveJpeg(filename, b, int.MaxValue);            

            b.Dispose();
            System.GC.Collect();
            System.GC.WaitForFullGCComplete();
        }



        public const string THUM_PATH = "Thums\\";
        /// <summary>Resize the image to the specified width and height.</summary>
        /// <param name="b">The image to resize.</param>
        /// <param name="nWidth">The width to resize to.</param>
        /// <param name="nHeight">The height to resize to.</param>
        /// <returns>The resized image.</returns>
        public static Bitmap Resize(Bitmap b, int nWidth, int nHeight)
        {
            // Stretches the image to exactly nWidth by nHeight without keeping the aspect ratio,
            // and leaves the source bitmap untouched.
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return result;
        }

        public static Image BinaryToImage(Binary binaryData)
        {
            if (binaryData == null)
                return null;
            else
            {
                byte[] bytes = binaryData.ToArray();
                // The MemoryStream is left open because an Image created by Image.FromStream needs
                // its stream for as long as the image lives.
                MemoryStream memoryStream = new MemoryStream();
                memoryStream.Write(bytes, 0, bytes.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }

        public static byte[] ImageToBinary(string imagePath)
        {
            // Reads the whole file into an array sized from the file length, and that length is
            // cast to int for the read.
            System.IO.FileStream fileStream = new System.IO.FileStream(imagePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            byte[] bytes = new byte[fileStream.Length];
            fileStream.Read(bytes, 0, (int)fileStream.Length);
            fileStream.Close();
            return bytes;
        }


        public static Image Crop(Image img, Rectangle cropArea)
        {
            // Copying into a new Bitmap first lets Clone work on any Image type. The cropArea must
            // lie inside the image.
            Bitmap bmpImage = new Bitmap(img);
            Bitmap bmpCrop = bmpImage.Clone(cropArea, bmpImage.PixelFormat);
            return (Image)(bmpCrop);
        }

        public static Image Resize(Image imgToResize, System.Drawing.Size size)
        {
            //Get the image current width
            int sourceWidth = imgToResize.Width;
            //Get the image current height
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            //Calulate  width with new desired size
            nPercentW = ((float)size.Width / (float)sourceWidth);
            //Calculate height with new desired size
            nPercentH = ((float)size.Height / (float)sourceHeight);
            // Taking the smaller ratio makes the result fit inside size while keeping the aspect
            // ratio. For example, 800x600 into 400x400 gives ratios of 0.5 and about 0.667, so 0.5
            // is used and the result is 400x300.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;
            //New Width
            int destWidth = (int)(sourceWidth * nPercent);
            //New Height
            int destHeight = (int)(sourceHeight * nPercent);
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Draw image with new width and height
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return (Image)b;
        }

        public static void SaveJpeg(string path, Bitmap img, long quality)
        {
            // Encoder parameter for image quality
            EncoderParameter qualityParam =
                new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            // Jpeg image codec
            ImageCodecInfo jpegCodec = getEncoderInfo("image/jpeg");

            // Without a JPEG encoder the method returns quietly, writes no file and leaves img
            // undisposed.
            if (jpegCodec == null)
                return;

            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;
            img.Save(path, jpegCodec, encoderParams);
            qualityParam.Dispose();
            encoderParams.Dispose();
            // The bitmap passed in is disposed here, so it cannot be used after saving.
            img.Dispose();
        }

        /// <summary>
        /// Scans the installed encoders in order for an exact MIME type match, and returns null
        /// when none matches.
        /// </summary>
        private static ImageCodecInfo getEncoderInfo(string mimeType)
        {
            // Get image codecs for all image formats
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            // Find the correct image codec
            for (int i=0; i<codecs.Length; i++)
                if (codecs[i].MimeType == mimeType)
                    return codecs[i];
            return null;
        }
    }
}
