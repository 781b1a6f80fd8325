// Stand-in for the phone barcode library: GenerateBarcode draws the text as a barcode of the given
// format and size with ZXing.Net and hands it back as a phone bitmap.
using System;
using System.IO;
using System.Windows.Media.Imaging;
using SkiaSharp;
using ZXing;
using ZXing.Common;

namespace WP7_Barcode_Library
{
    public enum BarcodeFormat
    {
        QR_CODE
    }

    public class BarcodeCaptureResult
    {
        public BitmapImage BarcodeImage { get; set; }
    }

    public static class WP7BarcodeManager
    {
        /// <summary>The format that a scan looks for.</summary>
        public static BarcodeFormat ScanMode { get; set; }

        public static BarcodeCaptureResult GenerateBarcode(string text, BarcodeFormat format, int width, int height)
        {
            var writer = new BarcodeWriterPixelData
            {
                Format = (ZXing.BarcodeFormat)Enum.Parse(typeof(ZXing.BarcodeFormat), format.ToString()),
                Options = new EncodingOptions { Width = width, Height = height, Margin = 1 }
            };
            ZXing.Rendering.PixelData pixels = writer.Write(text);
            using (var bitmap = new SKBitmap(new SKImageInfo(pixels.Width, pixels.Height, SKColorType.Bgra8888, SKAlphaType.Premul)))
            {
                System.Runtime.InteropServices.Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
                using (SKData png = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Png, 100))
                {
                    var image = new BitmapImage();
                    image.SetSource(new MemoryStream(png.ToArray()));
                    return new BarcodeCaptureResult { BarcodeImage = image };
                }
            }
        }
    }
}
