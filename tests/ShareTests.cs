// The share tab, the two e-mails through the mail stand-in, the kept draft and the
// about page, from the started app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Caliburn.Micro;
using MailServer;
using MimeKit;
using Veldenor.ContactInfo.Common.Services;
using Veldenor.ContactInfo.UI.Services;
using Veldenor.ContactInfo.UI.ViewModels;
using Veldenor.ContactInfo.UI.Views;
using Veldenor.Infra.UI.ViewModels;
using Veldenor.Infra.UI.Views;
using Xunit;

namespace ContactInfo.Tests
{
    public class ShareTests : AppTest
    {
        /// <summary>
        /// SaveName opens the name editor through MyInfo.ModifySection and casts the current view
        /// model to EditNameViewModel. That cast holds only if ModifySection has just navigated to
        /// that editor. It then fills in first and last name and saves.
        /// </summary>
        private void SaveName()
        {
            MyInfo.ModifySection(Section<UserInfoNameSectionViewModel>());
            var edit = (EditNameViewModel)Phone.ViewModel;
            edit.UserInfoSection.FirstName = "Ann";
            edit.UserInfoSection.LastName = "Lee";
            edit.Save();
        }

        /// <summary>
        /// SendTo points SMTP_HOST and SMTP_PORT at a freshly started SmtpStandIn before Send is
        /// called. It then waits for the message to arrive. The using block disposes the server
        /// only after the message has been read.
        /// </summary>
        private static MimeMessage SendTo(SendEmailViewModel email, string recipient)
        {
            using (SmtpStandIn server = SmtpStandIn.Start(FreePort()))
            {
                Environment.SetEnvironmentVariable("SMTP_HOST", "127.0.0.1");
                Environment.SetEnvironmentVariable("SMTP_PORT", server.Port.ToString());
                // CanSend stays false until a recipient is entered, and turns true once ToEmail is
                // set.
                Assert.False(email.CanSend);
                email.ToEmail = recipient;
                Assert.True(email.CanSend);
                email.Send();
                // The loop polls up to 50 times at 100 ms, about five seconds in all. Single then
                // fails if no message arrived, or if more than one did.
                for (int i = 0; i < 50 && server.Received.Count == 0; i++)
                    Thread.Sleep(100);
                return server.Received.Single();
            }
        }

        /// <summary>
        /// Content decodes the part's transfer encoding, such as base64, into a memory stream, so
        /// the caller gets the raw attachment bytes.
        /// </summary>
        private static byte[] Content(MimePart attachment)
        {
            var content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            return content.ToArray();
        }

        [Fact]
        public void ShareTab_ShowsTheBarcodeOnceSaved()
        {
            StartOnMyInfo();
            Assert.Null(Share.BarcodeImageSource);
            var raised = new List<string>();
            Share.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            SaveName();
            // Saving the name raises BarcodeImageSource exactly once on the share tab, and the
            // image it yields is 300 by 300 pixels.
            Assert.Equal(new[] { "BarcodeImageSource" }, raised);
            Assert.Equal(300, Share.BarcodeImageSource.PixelWidth);
            Assert.Equal(300, Share.BarcodeImageSource.PixelHeight);

            // Generating a barcode under another name does not raise BarcodeImageSource again, so
            // the list keeps its single entry.
            IoC.Get<IBarcodeManagementService>().GenerateBarcodeImage("other", BarcodeType.QR_Code, "other", "other.jpg");
            Assert.Single(raised);
        }

        [Fact]
        public void ShareCard_SendsTheVCardByEmail()
        {
            StartOnMyInfo();
            SaveName();
            Share.ShareContactByEmail();
            Assert.IsType<SendContactByEmailView>(Phone.Page);
            var email = Assert.IsType<SendContactByEmailViewModel>(Phone.ViewModel);

            MimeMessage mail = SendTo(email, "bob@example.org");

            // After a successful send, navigation returns to MainView.
            Assert.IsType<MainView>(Phone.Page);
            Assert.Equal("bob@example.org", mail.To.Mailboxes.Single().Address);
            Assert.Equal("publisher@contactapp.example", mail.From.Mailboxes.Single().Address);
            Assert.Equal("Sharing my contact info", mail.Subject);
            Assert.Equal("vCard file is attached.", mail.TextBody.Trim());
            MimePart vcf = mail.Attachments.OfType<MimePart>().Single();
            Assert.Equal("contactinfo.vcf", vcf.FileName);
            Assert.Equal("text/x-vcard", vcf.ContentType.MimeType);
            // The attachment decoded as UTF-8 must equal a fresh export of the saved card, byte
            // for byte.
            Assert.Equal(new UserInfoExportManager().ExportToVCard(MyInfo.UserInfo), Encoding.UTF8.GetString(Content(vcf)));
            // Only the start of the logged line is pinned. The text after the content type may
            // vary.
            Assert.Contains("[mail] attachment: contactinfo.vcf (text/x-vcard", Output.ToString());
        }

        [Fact]
        public void ShareBarcode_SendsTheBarcodePictureByEmail()
        {
            StartOnMyInfo();
            SaveName();
            Share.ShareBarcodeByEmail();
            Assert.IsType<SendBarcodeByEmailView>(Phone.Page);
            var email = Assert.IsType<SendBarcodeByEmailViewModel>(Phone.ViewModel);

            MimeMessage mail = SendTo(email, "bob@example.org");

            Assert.Equal("Sharing my contact info as a barcode", mail.Subject);
            MimePart jpg = mail.Attachments.OfType<MimePart>().Single();
            Assert.Equal("barcode.jpg", jpg.FileName);
            Assert.Equal("image/jpeg", jpg.ContentType.MimeType);
            // The JPEG attachment is read as a QR code, and it must hold the full vCard text of
            // the saved card.
            Assert.Equal(new UserInfoExportManager().ExportToVCard(MyInfo.UserInfo), ReadQrCode(Content(jpg)));
        }

        [Fact]
        public void BarcodeDraft_SurvivesLeavingAndComingBack()
        {
            // No name is saved first, so the draft is kept even while the card is empty.
            StartApp();
            Share.ShareBarcodeByEmail();
            var draft = (SendBarcodeByEmailViewModel)Phone.ViewModel;
            draft.ToEmail = "bob@example.org";
            draft.Subject = "My card";
            draft.Body = "Scan it.";

            // Deactivate clears the page. Reactivate builds a new view model (NotSame) that still
            // shows ToEmail, Subject and Body, so the draft lives outside the view model instance.
            Phone.Deactivate();
            Assert.Null(Phone.Page);
            Phone.Reactivate();

            var reopened = Assert.IsType<SendBarcodeByEmailViewModel>(Phone.ViewModel);
            Assert.IsType<SendBarcodeByEmailView>(Phone.Page);
            Assert.NotSame(draft, reopened);
            Assert.Equal(new[] { "bob@example.org", "My card", "Scan it." }, new[] { reopened.ToEmail, reopened.Subject, reopened.Body });
        }

        [Fact]
        public void About_ShowsThePublisherEmail()
        {
            StartApp();
            Main.ShowInfo();

            Assert.IsType<AboutView>(Phone.Page);
            // The publisher address shown on the about page matches the From address of the shared
            // mails.
            Assert.Equal("publisher@contactapp.example", Assert.IsType<AboutViewModel>(Phone.ViewModel).PublisherEmail);
        }
    }
}
