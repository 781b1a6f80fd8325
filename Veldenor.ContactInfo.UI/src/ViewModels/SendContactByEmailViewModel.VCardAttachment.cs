/*
 * Prepares an e-mail that carries the user's contact as a vCard attachment. On first
 * initialization it sets the subject and body, reads the user info from the store, exports it
 * through the export manager and attaches the result as contactinfo.vcf with the text/x-vcard
 * type.
 */
using System.Text;
using Caliburn.Micro;
using Veldenor.ContactInfo.DM;
using Veldenor.ContactInfo.UI.Data;
using Veldenor.ContactInfo.UI.Services;
using Veldenor.Infra.UI.ViewModels;

namespace Veldenor.ContactInfo.UI.ViewModels
{
    public partial class SendContactByEmailViewModel : SendEmailViewModel
    {
        private readonly ContactInfoObjectStore _store;
        private readonly IUserInfoExportManager _userInfoExportManager;

        public SendContactByEmailViewModel(INavigationService navigationService, ContactInfoObjectStore store, 
            IUserInfoExportManager userInfoExportManager)
            : base(navigationService)
        {
            _store = store;
            _userInfoExportManager = userInfoExportManager;
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            Subject = "Sharing my contact info";
            Body = "vCard file is attached.";

            UserInfo userInfo = _store.GetUserInfo();
            string vCard = _userInfoExportManager.ExportToVCard(userInfo);
            // The attachment is a byte array, so the vCard text is encoded here as UTF-8.
            Attachment = Encoding.UTF8.GetBytes(vCard);
            AttachmentType = "text/x-vcard";
            AttachmentName = "contactinfo.vcf";
        }
    }
}
