/*
 * View model for editing one UserEmail. It adds the fixed labels personal, work and other, which
 * the view offers as e-mail address types, to the shared save and cancel behaviour.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using System.Collections.Generic;
    using Caliburn.Micro;
    using Veldenor.ContactInfo.DM;

    public class EditEmailViewModel : EditUserInfoViewModelBase<UserEmail>
    {
        public EditEmailViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            EmailAddressTypes = new List<string>
            {
                "personal",
                "work",
                "other"
            };
        }
        public IList<string> EmailAddressTypes { get; private set; }
    }
}
