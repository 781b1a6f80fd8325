/*
 * Edit page for a whole UserInfo; all its behaviour comes from the generic base, which gets the
 * navigation service.
 */
using Caliburn.Micro;
using Veldenor.ContactInfo.DM;

namespace Veldenor.ContactInfo.UI.ViewModels
{
    public class EditNameViewModel : EditUserInfoViewModelBase<UserInfo>
    {
        public EditNameViewModel(INavigationService navigationService)
            : base(navigationService)
        {            
        }
    }
}
