/*
 * Produces barcode images either on the device or through the tag web service, saves them as JPEG
 * files in the application's isolated storage, and reads them back as in-memory streams. QR codes
 * are drawn synchronously at 300 by 300 pixels. Tag barcodes follow an asynchronous chain in which
 * creating the tag starts the barcode request. Both routes end in SaveImage, which raises
 * BarcodeImagedCreated.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows.Media.Imaging;
using Veldenor.ContactInfo.Infra.MicrosoftTagService;
using Veldenor.ContactInfo.Common.Services;
using WP7_Barcode_Library;
namespace Veldenor.ContactInfo.Infra.Services
{
	public class BarcodeManagementService : IBarcodeManagementService
	{
		/// <summary>
		/// Both the tag creation and the barcode request use this category.
		/// </summary>
		private const string CategoryName = "ContactInfoBarcodes";
		private static readonly UserCredential Credential = new UserCredential { AccessToken = "YOUR_TAG_ACCESS_TOKEN" };
		public event EventHandler<ImageChangedEventArgs> BarcodeImagedCreated;

		public bool GenerateBarcodeImage(string tagName, BarcodeType type, string text, string imageFilename)
		{
			if (type == BarcodeType.QR_Code)
			{
				WP7BarcodeManager.ScanMode = BarcodeFormat.QR_CODE;
				try
				{
					BarcodeCaptureResult capture = WP7BarcodeManager.GenerateBarcode(text, BarcodeFormat.QR_CODE, 300, 300);
					SaveImage(capture.BarcodeImage, imageFilename);
					return true;
				}
				catch (Exception)
				{
					// Any failure in generating or saving lands here, so no event is raised.
					return false;
				}
			}
			else if (type == BarcodeType.MS_TAG)
			{
				var client = new MIBPContractClient();

				client.CreateTagCompleted += (sender, args) =>
				{
					// The barcode is only requested once the tag exists; if creation fails, the
					// chain stops silently.
					if (args.Error == null)
						client.GetBarcodeAsync(Credential, CategoryName, tagName, ImageTypes.png, 2, DecorationType.HCCBRP_DECORATION_NONE, false);
				};

				client.GetBarcodeCompleted += (sender, args) =>
				{
					if (args.Error == null)
					{
						Stream imageStream = new MemoryStream(args.Result);
						var image = new BitmapImage();
						// Decodes the returned PNG bytes so that SaveImage can re-encode them as
						// JPEG.
						image.SetSource(imageStream);
						SaveImage(image, imageFilename);
					}
				};
				var tag = new VCardTag { Title = tagName, FirstName = "Dana", UTCStartDate = DateTime.UtcNow };
				client.CreateTagAsync(Credential, CategoryName, tag);
				return true;
			}

			return false;
		}

		public Stream LoadBarcodeImage(string imageFileName)
		{
			using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication())
			{
				if (isoStore.FileExists(imageFileName))
				{
					using (IsolatedStorageFileStream iFS = isoStore.OpenFile(imageFileName, FileMode.Open))
					{
						var memoryStream = new MemoryStream();
						// Setting the length first makes GetBuffer span the whole file, and the
						// position stays at zero for the caller.
						memoryStream.SetLength(iFS.Length);
						iFS.Read(memoryStream.GetBuffer(), 0, (int)iFS.Length);
						iFS.Close();
						return memoryStream;
					}
				}
			}
			// Null means no file of that name exists.
			return null;
		}

		private void SaveImage(BitmapImage bitmapImage, string imageFileName)
		{
			// Save into isolated storage.
			using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication())
			{
				if (isoStore.FileExists(imageFileName))
				{
					isoStore.DeleteFile(imageFileName);
				}
				using (IsolatedStorageFileStream iFS = isoStore.CreateFile(imageFileName))
				{
					// Create an WriteableBitmap to use as a temporary target
					var wBmp = new WriteableBitmap(bitmapImage);

					// Save to the isolated storage
					wBmp.SaveJpeg(iFS, wBmp.PixelWidth, wBmp.PixelHeight, 0, 100);

					iFS.Close();
				}

			}

			// Listeners hear of an image only after the file is written.
			if (BarcodeImagedCreated != null)
			{
				BarcodeImagedCreated(this, new ImageChangedEventArgs(imageFileName));
			}
		}
	}
}
