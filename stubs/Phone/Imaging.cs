// Stand-in for the phone's bitmap classes (System.Windows.Media.Imaging): decoding a picture from
// a stream, copying it into a writeable bitmap and encoding that as JPEG, done over SkiaSharp.
using System.IO;
using SkiaSharp;

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : DependencyObject
    {
        internal SKBitmap Bitmap { get; set; }

        public int PixelWidth { get { return Bitmap == null ? 0 : Bitmap.Width; } }

        public int PixelHeight { get { return Bitmap == null ? 0 : Bitmap.Height; } }

        public virtual void SetSource(Stream streamSource)
        {
            Bitmap = SKBitmap.Decode(streamSource) ?? throw new InvalidOperationException("The stream holds no picture.");
        }
    }

    public class BitmapImage : BitmapSource
    {
    }

    public class WriteableBitmap : BitmapSource
    {
        public WriteableBitmap(BitmapSource source)
        {
            Bitmap = source.Bitmap.Copy();
        }
    }

    public static class Extensions
    {
        /// <summary>Writes the bitmap, scaled to the given size, as a JPEG of the given quality.</summary>
        public static void SaveJpeg(this WriteableBitmap bitmap, Stream targetStream, int targetWidth, int targetHeight, int orientation, int quality)
        {
            SKBitmap pixels = bitmap.Bitmap;
            if (targetWidth != pixels.Width || targetHeight != pixels.Height)
                pixels = pixels.Resize(new SKImageInfo(targetWidth, targetHeight), new SKSamplingOptions(SKFilterMode.Linear));
            using (SKImage image = SKImage.FromBitmap(pixels))
            using (SKData data = image.Encode(SKEncodedImageFormat.Jpeg, quality))
            {
                data.SaveTo(targetStream);
            }
        }
    }
}
