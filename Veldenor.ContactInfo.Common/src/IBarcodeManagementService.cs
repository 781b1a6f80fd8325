/*
 * Declares a service contract for writing barcode images to named files, reading them back as
 * streams, and announcing created images by name through an event.
 */
namespace Veldenor.ContactInfo.Common.Services
{
	using System;
	using System.IO;

	public class ImageChangedEventArgs : EventArgs
	{
		public ImageChangedEventArgs(string imageName)
		{
			this.ImageName = imageName;
		}

		/// <summary>
		/// The private setter leaves the constructor as the only place that assigns the name.
		/// </summary>
		public string ImageName { get; private set; }
	}

    public enum BarcodeType
	{
		QR_Code,
		MS_TAG
	}

    public interface IBarcodeManagementService
	{
		bool GenerateBarcodeImage(string tagName, BarcodeType type, string text, string imageFilename);
		Stream LoadBarcodeImage(string imageFileName);

		event EventHandler<ImageChangedEventArgs> BarcodeImagedCreated;
	}
}
