/*
 * E-mail screen for sharing contact details. This piece holds the constructor that only passes the
 * navigation service to SendEmailViewModel; the vCard attachment is in
 * SendContactByEmailViewModel.VCardAttachment.cs.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using Caliburn.Micro;
    using Veldenor.Infra.UI.ViewModels;

    public partial class SendContactByEmailViewModel : SendEmailViewModel
    {
        public SendContactByEmailViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
