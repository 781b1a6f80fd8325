// Stand-in for the mail server that the phone hands its e-mails to: netDumbster listening on
// 127.0.0.1, printing each message it receives (recipient, subject, body and every attachment's
// name, type and content) and keeping it for whoever started it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using MimeKit;
using netDumbster.smtp;

namespace MailServer
{
    public class SmtpStandIn : IDisposable
    {
        private readonly SimpleSmtpServer _server;
        private readonly List<MimeMessage> _received = new List<MimeMessage>();

        private SmtpStandIn(int port)
        {
            _server = Configuration.Configure().WithAddress(IPAddress.Loopback).WithPort(port).Build();
            _server.MessageReceived += (sender, e) => Receive(e.Message);
        }

        public static SmtpStandIn Start(int port)
        {
            return new SmtpStandIn(port);
        }

        public int Port
        {
            get { return _server.Configuration.Port; }
        }

        /// <summary>The messages received so far, oldest first.</summary>
        public IReadOnlyList<MimeMessage> Received
        {
            get { lock (_received) return _received.ToList(); }
        }

        private void Receive(SmtpMessage raw)
        {
            MimeMessage message = MimeMessage.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(raw.Data)));
            lock (_received)
                _received.Add(message);
            Console.WriteLine("[mail] to: " + string.Join(", ", message.To.Mailboxes.Select(x => x.Address)));
            Console.WriteLine("[mail] subject: " + message.Subject);
            Console.WriteLine("[mail] body: " + message.TextBody);
            foreach (MimePart attachment in message.Attachments.OfType<MimePart>())
            {
                var content = new MemoryStream();
                attachment.Content.DecodeTo(content);
                Console.WriteLine("[mail] attachment: {0} ({1}, {2} bytes)", attachment.FileName, attachment.ContentType.MimeType, content.Length);
                Console.WriteLine(attachment.ContentType.MediaType == "text"
                    ? System.Text.Encoding.UTF8.GetString(content.ToArray())
                    : Convert.ToBase64String(content.ToArray()));
            }
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>dotnet run --project stubs/MailServer [-- PORT]: listens until stopped (port 2525 by default).</summary>
        public static void Main(string[] args)
        {
            using (SmtpStandIn server = Start(args.Length > 0 ? int.Parse(args[0]) : 2525))
            {
                Console.WriteLine("[mail] listening on 127.0.0.1:" + server.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
