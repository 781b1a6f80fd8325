// What every test starts from: an empty isolated store, the store stand-in answering trial, the
// console captured (standard input empty unless a test types), and the helpers to start the app on
// the phone host and to read the QR codes it draws.
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Caliburn.Micro;
using Microsoft.Phone.Marketplace;
using PhoneHost;
using SkiaSharp;
using Veldenor.ContactInfo.UI.ViewModels;
using Xunit;
using ZXing;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ContactInfo.Tests
{
    public abstract class AppTest : IDisposable
    {
        private readonly TextWriter _console = Console.Out;
        private readonly TextReader _input = Console.In;
        protected readonly StringWriter Output = new StringWriter();

        protected AppTest()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                store.Remove();
            SetStorePaid(false);
            Console.SetOut(Output);
            Type(string.Empty);
        }

        public void Dispose()
        {
            Console.SetOut(_console);
            Console.SetIn(_input);
        }

        /// <summary>Only the tests make the store stand-in answer paid.</summary>
        protected static void SetStorePaid(bool paid)
        {
            typeof(LicenseInformation).GetField("_isTrial", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, !paid);
        }

        /// <summary>What the user answers the next message boxes with, a line each.</summary>
        protected static void Type(string lines)
        {
            Console.SetIn(new StringReader(lines));
        }

        protected Phone Phone { get; private set; }

        protected MainViewModel Main
        {
            get { return (MainViewModel)Phone.ViewModel; }
        }

        protected ShowInfoViewModel MyInfo
        {
            get { return (ShowInfoViewModel)Main.Items[1]; }
        }

        protected ShareInfoViewModel Share
        {
            get { return (ShareInfoViewModel)Main.Items[0]; }
        }

        protected Phone StartApp()
        {
            Phone = Phone.Start();
            return Phone;
        }

        /// <summary>The started app with "my info" on screen.</summary>
        protected ShowInfoViewModel StartOnMyInfo()
        {
            StartApp();
            Main.ActivateItem(MyInfo);
            return MyInfo;
        }

        protected TSection Section<TSection>(int index = 0)
        {
            return MyInfo.Items.OfType<TSection>().ElementAt(index);
        }

        protected static byte[] ReadStoreFile(string name)
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!store.FileExists(name))
                    return null;
                using (var file = store.OpenFile(name, FileMode.Open))
                using (var copy = new MemoryStream())
                {
                    file.CopyTo(copy);
                    return copy.ToArray();
                }
            }
        }

        protected static string ReadQrCode(byte[] picture)
        {
            using (SKBitmap bitmap = SKBitmap.Decode(picture).Copy(SKColorType.Bgra8888))
            {
                var luminance = new RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.BGRA32);
                return new BarcodeReaderGeneric().Decode(luminance).Text;
            }
        }

        protected static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
