/*
 * Prepares an e-mail that shares the contact card as a barcode picture. On initialization it sets
 * the subject and body. When the barcode service returns a stored image, it decodes that image and
 * re-encodes it as JPEG bytes for the attachment. Sending is left to SendEmailViewModel.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using System.IO;
    using System.Windows.Media.Imaging;
    using Caliburn.Micro;
    using Veldenor.ContactInfo.Common.Services;
    using Veldenor.Infra.UI.ViewModels;

    public class SendBarcodeByEmailViewModel : SendEmailViewModel
    {
        readonly IBarcodeManagementService _barcodeService;
        public SendBarcodeByEmailViewModel(INavigationService navigationService, IBarcodeManagementService barcodeService) : base(navigationService)
        {
            _barcodeService = barcodeService;
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            Subject = "Sharing my contact info as a barcode";
            Body = "Barcode image is attached.";

            var imgStream = _barcodeService.LoadBarcodeImage(AppConstants.BarcodeFilename);
            // Without a stored image, the mail still gets its subject and body but no attachment.
            if(imgStream != null)
            {
                var bi = new BitmapImage();
                bi.SetSource(imgStream);
                Attachment = ConvertToBytes(bi);
                AttachmentType = "image/jpeg";
                AttachmentName = "barcode.jpg";
            }
        }

        byte[] ConvertToBytes(BitmapImage bitmapImage)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                WriteableBitmap wBitmap = new WriteableBitmap(bitmapImage);
                // Re-encodes the image at its full pixel size, with orientation 0 and quality 100,
                // which is the highest JPEG quality.
                wBitmap.SaveJpeg(memoryStream, wBitmap.PixelWidth, wBitmap.PixelHeight, 0, 100);
                return memoryStream.ToArray();
            }
        }
    }
}
