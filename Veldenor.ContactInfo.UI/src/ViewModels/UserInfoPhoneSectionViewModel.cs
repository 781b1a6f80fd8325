/*
 * Section view model for one phone entry that exposes HasPhone, which is true only when a section
 * is set and its Number is not empty. Both base change hooks raise HasPhone again, because it is
 * computed and never stored.
 */
using Caliburn.Micro;
using Veldenor.ContactInfo.DM;

namespace Veldenor.ContactInfo.UI.ViewModels
{
    public class UserInfoPhoneSectionViewModel : UserInfoSectionViewModelBase<UserPhone>
    {
        public bool HasPhone
        {
            get { return UserInfoSection != null && !string.IsNullOrEmpty(UserInfoSection.Number); }
        }

        protected override void OnUserInfoSectionChanged()
        {
            base.OnUserInfoSectionChanged();
            NotifyOfPropertyChange(() => HasPhone);
        }

        protected override void OnUserInfoSectionPropertyChanged(string propertyName)
        {
            base.OnUserInfoSectionPropertyChanged(propertyName);
            NotifyOfPropertyChange(() => HasPhone);
        }
    }
}
