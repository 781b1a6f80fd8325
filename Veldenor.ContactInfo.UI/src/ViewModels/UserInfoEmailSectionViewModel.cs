/*
 * Section view model for one e-mail entry that exposes HasEmail, which is true only when a section
 * is set and its Address is not empty. Both base change hooks raise HasEmail again, because it is
 * computed and never stored.
 */
using Caliburn.Micro;
using Veldenor.ContactInfo.DM;

namespace Veldenor.ContactInfo.UI.ViewModels
{
    public class UserInfoEmailSectionViewModel : UserInfoSectionViewModelBase<UserEmail>
    {
        public bool HasEmail
        {
            get { return UserInfoSection != null && !string.IsNullOrEmpty(UserInfoSection.Address); }
        }

        protected override void OnUserInfoSectionChanged()
        {
            base.OnUserInfoSectionChanged();
            NotifyOfPropertyChange(() => HasEmail);
        }

        protected override void OnUserInfoSectionPropertyChanged(string propertyName)
        {
            base.OnUserInfoSectionPropertyChanged(propertyName);
            NotifyOfPropertyChange(() => HasEmail);
        }
    }
}
