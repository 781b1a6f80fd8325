/*
 * Name and company section of the card. It derives HasName, HasCompany and HasNameOrCompany from
 * the shown UserInfo and keeps bindings to them current. Assigning a new section refreshes all
 * three flags, while an edit to a single property refreshes only the flags that property can
 * affect.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using System.Linq.Expressions;
    using Caliburn.Micro;
    using Veldenor.ContactInfo.DM;

    public class UserInfoNameSectionViewModel : UserInfoSectionViewModelBase<UserInfo>
    {
        public bool HasName
        {
            get 
            {
                // False while no section is set. Otherwise it is true if any one of the five name
                // parts is non-empty; for example, a card with only Suffix set gives true.
                return UserInfoSection != null && (
                    !string.IsNullOrEmpty(UserInfoSection.Title) ||
                    !string.IsNullOrEmpty(UserInfoSection.FirstName) ||
                    !string.IsNullOrEmpty(UserInfoSection.MiddleName) ||
                    !string.IsNullOrEmpty(UserInfoSection.LastName) ||
                    !string.IsNullOrEmpty(UserInfoSection.Suffix));
            }
        }
        public bool HasCompany
        {
            get { return UserInfoSection != null && !string.IsNullOrEmpty(UserInfoSection.Company); }
        }
        public bool HasNameOrCompany
        {
            get { return HasName || HasCompany; }
        }
        protected override void OnUserInfoSectionChanged()
        {
            base.OnUserInfoSectionChanged();
            NotifyOfPropertyChange(() => HasName);
            NotifyOfPropertyChange(() => HasCompany);
            NotifyOfPropertyChange(() => HasNameOrCompany);
        }
        protected override void OnUserInfoSectionPropertyChanged(string propertyName)
        {
            base.OnUserInfoSectionPropertyChanged(propertyName);
            // Records whether either flag was refreshed, because HasNameOrCompany depends on both
            // and must be refreshed after them.
            bool hasNameOrCompanyChanged = false;
            if (propertyName == "Title" ||
                propertyName == "FirstName" ||
                propertyName == "MiddleName" ||
                propertyName == "LastName" ||
                propertyName == "Suffix" ||
                propertyName == "Nickname")
            {
                NotifyOfPropertyChange(() => HasName);
                hasNameOrCompanyChanged = true;
            }
            if (propertyName == "Company")
            {
                NotifyOfPropertyChange(() => HasCompany);
                hasNameOrCompanyChanged = true;
            }
            if (hasNameOrCompanyChanged)
            {
                // Any property name outside the two lists above leaves all three flags untouched.
                NotifyOfPropertyChange(() => HasNameOrCompany);
            }
        }
    }
}
