/*
 * The share tab, which shows the stored barcode image and navigates to the two e-mail sharing
 * pages. The constructor subscribes to the barcode service's creation event. When the created
 * image has the app's barcode file name, it raises a change for BarcodeImageSource, so the bound
 * view reads the image again.
 */
using System.IO;
using System.Linq.Expressions;
using System.Windows.Media.Imaging;
using Caliburn.Micro;
using Veldenor.ContactInfo.Common.Services;

namespace Veldenor.ContactInfo.UI.ViewModels
{
    public class ShareInfoViewModel : Screen
    {
        private readonly INavigationService _navigationService;
        private readonly IBarcodeManagementService _barcodeService;
     
        public ShareInfoViewModel(INavigationService navigationService, IBarcodeManagementService barcodeService)
        {
            _navigationService = navigationService;
            _barcodeService = barcodeService;

            barcodeService.BarcodeImagedCreated += (sender, args) =>
            {
                if (args.ImageName == AppConstants.BarcodeFilename)
                    NotifyOfPropertyChange(() => BarcodeImageSource);
            };
        }

        /// <summary>
        /// Each read loads the file again and builds a new BitmapImage; when the service returns a
        /// null stream, the getter returns null and no image is shown.
        /// </summary>
        public BitmapImage BarcodeImageSource
        {
            get
            {
                Stream stream = _barcodeService.LoadBarcodeImage(AppConstants.BarcodeFilename);
                if (stream == null)
                    return null;

                var bitmapImage = new BitmapImage();
                bitmapImage.SetSource(stream);

                return bitmapImage;
            }
        }

        public void ShareContactByEmail()
        {
            _navigationService.UriFor<SendContactByEmailViewModel>().Navigate();
        }

        public void ShareBarcodeByEmail()
        {
            _navigationService.UriFor<SendBarcodeByEmailViewModel>().Navigate();
        }
    }
}
