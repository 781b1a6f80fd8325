/*
 * Holds the file name of the barcode image, which ShareInfoViewModel uses for loading the image
 * and for matching events.
 */
namespace Veldenor.ContactInfo.UI
{
    public class AppConstants
    {
        public const string BarcodeFilename = "contactInfoBarcode.jpg";
    }
}
