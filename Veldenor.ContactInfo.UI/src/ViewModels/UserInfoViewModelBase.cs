/*
 * Base for screens that show one section of the user's contact card. Assigning UserInfoSection
 * stores it, notifies the view and calls OnUserInfoSectionChanged. Later edits inside the section
 * arrive at OnUserInfoSectionPropertyChanged with the property's name. Derived classes override
 * these two empty hooks to refresh values they compute from the section.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using System.ComponentModel;
    using System.Linq.Expressions;
    using Caliburn.Micro;
    using Veldenor.ContactInfo.UI;

    public abstract class UserInfoViewModelBase<TUserInfoSecion> : Screen where TUserInfoSecion: class, INotifyPropertyChanged
    {
        TUserInfoSecion _userInfoSection;
        public TUserInfoSecion UserInfoSection
        {
            get { return _userInfoSection; }
            set
            {
                // Assigning the instance that is already held does nothing, so the handler is not
                // subscribed to it a second time.
                if(_userInfoSection != value)
                {
                    if(_userInfoSection != null)
                        _userInfoSection.PropertyChanged -= UserInfoSectionPropertyChanged;
                    _userInfoSection = value;
                    if(_userInfoSection != null)
                        _userInfoSection.PropertyChanged += UserInfoSectionPropertyChanged;
                    NotifyOfPropertyChange(() => UserInfoSection);
                    OnUserInfoSectionChanged();
                }
            }
        }

        void UserInfoSectionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnUserInfoSectionPropertyChanged(e.PropertyName);
        }

        protected virtual void OnUserInfoSectionChanged()
        {
        }
        protected virtual void OnUserInfoSectionPropertyChanged(string propertyName)
        {
        }
    }
}
