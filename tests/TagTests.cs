// Tag barcodes through the tag web service stand-in.
using System;
using System.Threading;
using Caliburn.Micro;
using TagService;
using Veldenor.ContactInfo.Common.Services;
using Xunit;

namespace ContactInfo.Tests
{
    public class TagTests : AppTest
    {
        /// <summary>
        /// GenerateTag sets TAG_SERVICE_URL before StartApp, then subscribes to
        /// BarcodeImagedCreated and asks for an MS_TAG barcode. It waits at most the given time and
        /// returns the image name, or null if the event never fired.
        /// </summary>
        private string GenerateTag(int port, TimeSpan wait)
        {
            Environment.SetEnvironmentVariable("TAG_SERVICE_URL", "http://127.0.0.1:" + port + "/");
            StartApp();
            var service = IoC.Get<IBarcodeManagementService>();
            string created = null;
            var done = new ManualResetEventSlim();
            service.BarcodeImagedCreated += (sender, e) =>
            {
                created = e.ImageName;
                done.Set();
            };
            service.GenerateBarcodeImage("card-1", BarcodeType.MS_TAG, "BEGIN:VCARD", "tag.jpg");
            // The result of Wait is ignored, so a timeout simply leaves created null.
            done.Wait(wait);
            return created;
        }

        [Fact]
        public void TagBarcode_IsFetchedAndSavedAsJpeg()
        {
            using (TagServer server = TagServer.Start(FreePort()))
            {
                Assert.Equal("tag.jpg", GenerateTag(server.Port, TimeSpan.FromSeconds(20)));
            }

            // The stored file starts with the JPEG start-of-image marker FF D8. It decodes as a QR
            // code holding the tag address for card-1.
            byte[] jpeg = ReadStoreFile("tag.jpg");
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpeg[0], jpeg[1] });
            Assert.Equal("tag:ContactInfoBarcodes/card-1", ReadQrCode(jpeg));
        }

        [Fact]
        public void TagBarcode_NoServiceEndsTheChainQuietly()
        {
            // Nothing listens on the free port, so no event arrives within three seconds and no
            // file is stored.
            Assert.Null(GenerateTag(FreePort(), TimeSpan.FromSeconds(3)));
            Assert.Null(ReadStoreFile("tag.jpg"));
        }
    }
}
