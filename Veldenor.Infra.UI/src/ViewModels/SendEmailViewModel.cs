/*
 * A page that writes an e-mail with an optional attachment. Send, allowed once a recipient is
 * given, delivers it over SMTP to the server that the settings SMTP_HOST and SMTP_PORT name
 * (localhost and 25 by default), from the publisher's address, and goes back.
 */
using System;
using System.IO;
using System.Net.Mail;
using Caliburn.Micro;
using Veldenor.Infra.UILogic.Services;

namespace Veldenor.Infra.UI.ViewModels
{
    public class SendEmailViewModel : Screen
    {
        private readonly INavigationService _navigationService;
        private string _toEmail;
        private string _subject;
        private string _body;

        public SendEmailViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public string ToEmail
        {
            get { return _toEmail; }
            set
            {
                _toEmail = value;
                NotifyOfPropertyChange(() => ToEmail);
                // Raising CanSend here lets the Send action's guard re-evaluate whenever the
                // recipient changes; Subject and Body do not affect it.
                NotifyOfPropertyChange(() => CanSend);
            }
        }

        public string Subject
        {
            get { return _subject; }
            set
            {
                _subject = value;
                NotifyOfPropertyChange(() => Subject);
            }
        }

        public string Body
        {
            get { return _body; }
            set
            {
                _body = value;
                NotifyOfPropertyChange(() => Body);
            }
        }

        /// <summary>
        /// These three raise no change notification; the vCard screen sets them in OnInitialize.
        /// Name and type are read only when Attachment is not null.
        /// </summary>
        public byte[] Attachment { get; set; }
        public string AttachmentType { get; set; }
        public string AttachmentName { get; set; }

        public bool CanSend
        {
            // A whitespace-only recipient such as "  " counts as empty, so CanSend is false.
            get { return !string.IsNullOrWhiteSpace(ToEmail); }
        }

        public void Send()
        {
            // Send can be invoked directly, so the guard is checked again.
            if (!CanSend)
                return;
            string host = Environment.GetEnvironmentVariable("SMTP_HOST") ?? "localhost";
            // An empty or non-numeric SMTP_PORT is not null, so the default is skipped and
            // int.Parse throws.
            int port = int.Parse(Environment.GetEnvironmentVariable("SMTP_PORT") ?? "25");
            string from = IoC.Get<IAppMetaDataProvider>().PublisherEmail;
            // Disposing the message also disposes its attachments and their memory streams.
            using (var message = new MailMessage(from, ToEmail, Subject, Body))
            using (var client = new SmtpClient(host, port))
            {
                if (Attachment != null)
                    message.Attachments.Add(new Attachment(new MemoryStream(Attachment), AttachmentName, AttachmentType));
                client.Send(message);
            }
            // Reached only if client.Send returns; a send failure throws and the page stays open.
            _navigationService.GoBack();
        }
    }
}
