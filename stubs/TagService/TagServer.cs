// Stand-in for the tag web service: a small SOAP 1.1 server on 127.0.0.1 that answers the two calls
// the app makes, CreateTag and GetBarcode, as the generated proxy sends them over a basic HTTP
// binding. It keeps the tags it is given by category and name, and answers GetBarcode with a PNG of
// a QR code of the stored tag ("tag:<category>/<name>") at the size asked, at 100 pixels an inch,
// or with a fault for a tag it does not hold.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using SkiaSharp;
using ZXing;
using ZXing.Common;

namespace TagService
{
    /// <summary>
    /// A background thread takes requests one at a time until Dispose closes the listener, which
    /// ends the loop through the exception that GetContext then throws. Answer reads the first
    /// element in the SOAP body, Call picks the work by its local name, and the result is wrapped
    /// as that name plus Response and Result, so CreateTag returns true in CreateTagResult. Any
    /// exception, whether from bad XML, an unknown call or a missing tag, becomes a 500 fault
    /// carrying its message. The size is truncated to whole pixels, so 1.25 inches gives 125.
    /// Creating a tag again under the same category and title replaces the stored one.
    /// </summary>
    public class TagServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tags = "http://www.ws.tag.microsoft.com/ver1";
        private const int PixelsPerInch = 100;

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, XElement> _tags = new Dictionary<string, XElement>();

        private TagServer(int port)
        {
            Port = port;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static TagServer Start(int port)
        {
            return new TagServer(port);
        }

        public int Port { get; private set; }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XElement reply;
            int status = 200;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                reply = new XElement(Tags + (call.Name.LocalName + "Response"),
                    new XElement(Tags + (call.Name.LocalName + "Result"), Call(call)));
            }
            catch (Exception e)
            {
                status = 500;
                reply = new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", e.Message));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply));
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private object Call(XElement call)
        {
            string category = (string)call.Element(Tags + "categoryName");
            switch (call.Name.LocalName)
            {
                case "CreateTag":
                    XElement tag = call.Element(Tags + "tag");
                    string title = (string)tag.Element(Tags + "Title");
                    lock (_tags)
                        _tags[category + "/" + title] = tag;
                    Console.WriteLine("[tag service] created tag " + category + "/" + title);
                    return true;
                case "GetBarcode":
                    string name = category + "/" + (string)call.Element(Tags + "tagName");
                    lock (_tags)
                    {
                        if (!_tags.ContainsKey(name))
                            throw new InvalidOperationException("The tag " + name + " does not exist.");
                    }
                    float inches = float.Parse((string)call.Element(Tags + "sizeInInches"), CultureInfo.InvariantCulture);
                    Console.WriteLine("[tag service] barcode of tag " + name);
                    return Convert.ToBase64String(QrCodePng("tag:" + name, (int)(inches * PixelsPerInch)));
                default:
                    throw new InvalidOperationException("The tag service stand-in does not answer " + call.Name.LocalName + ".");
            }
        }

        private static byte[] QrCodePng(string text, int size)
        {
            var writer = new BarcodeWriterPixelData
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new EncodingOptions { Width = size, Height = size, Margin = 1 }
            };
            ZXing.Rendering.PixelData pixels = writer.Write(text);
            using (var bitmap = new SKBitmap(new SKImageInfo(pixels.Width, pixels.Height, SKColorType.Bgra8888, SKAlphaType.Premul)))
            {
                System.Runtime.InteropServices.Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
                using (SKData png = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Png, 100))
                    return png.ToArray();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>dotnet run --project stubs/TagService [-- PORT]: listens until stopped (port 8732 by default).</summary>
        public static void Main(string[] args)
        {
            using (TagServer server = Start(args.Length > 0 ? int.Parse(args[0]) : 8732))
            {
                Console.WriteLine("[tag service] listening on http://127.0.0.1:" + server.Port + "/");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
