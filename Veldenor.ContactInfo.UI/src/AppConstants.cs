/*
 * Holds the file name of the barcode image: ShowInfoViewModel saves the image under it,
 * ShareInfoViewModel loads it and matches events by it, and SendBarcodeByEmailViewModel attaches it.
 */
namespace Veldenor.ContactInfo.UI
{
    public class AppConstants
    {
        public const string BarcodeFilename = "contactInfoBarcode.jpg";
    }
}
