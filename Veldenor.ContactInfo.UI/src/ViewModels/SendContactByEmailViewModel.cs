/*
 * E-mail screen for sharing contact details. It adds nothing to SendEmailViewModel beyond passing
 * the navigation service to it.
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
