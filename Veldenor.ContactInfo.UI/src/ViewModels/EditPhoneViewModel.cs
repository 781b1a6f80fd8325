/*
 * View model for editing one UserPhone. It adds the fixed list of phone number type labels that
 * the view offers to the shared save and cancel behaviour.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using System.Collections.Generic;
    using Caliburn.Micro;
    using Veldenor.ContactInfo.DM;

    public class EditPhoneViewModel : EditUserInfoViewModelBase<UserPhone>
    {
        public EditPhoneViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            // The list is built once per instance, and the container registers this view model per
            // request, so each edit page gets its own copy.
            PhoneNumberTypes = new List<string>
            {
                "mobile",
                "home",
                "home 2",
                "work",
                "work 2",
                "company",
                "pager",
                "home fax",
                "work fax"
            };
        }
        public IList<string> PhoneNumberTypes { get; private set; }
    }
}
