/*
 * Shared logic for pages that edit one contact-card entity. Save commits the pending edits through
 * ApplyChanges, and Cancel drops them through CancelChanges. Each logs an audit event and then
 * returns to the previous page. UserInfoSection must be set before either is called.
 * Setting it starts edit mode.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using Caliburn.Micro;
    using Veldenor.ContactInfo.DM;
    using Veldenor.Infra.DM;
    using Veldenor.Infra.UILogic.Helpers;
    using Veldenor.ContactInfo.UI.Views;
    

    public class EditUserInfoViewModelBase<TUserInfoSecion> : UserInfoViewModelBase<TUserInfoSecion>
        where TUserInfoSecion : Entity, System.ComponentModel.INotifyPropertyChanged
    {
        readonly INavigationService _navigationService;
        public EditUserInfoViewModelBase(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        protected override void OnUserInfoSectionChanged()
        {
            base.OnUserInfoSectionChanged();
            if (UserInfoSection != null)
                UserInfoSection.StartEditMode();
        }

        public void Save()
        {
            AuditHelper.LogEvent("Save UserInfo section");
            UserInfoSection.ApplyChanges();
            _navigationService.GoBack();
        }
        public void Cancel()
        {
            AuditHelper.LogEvent("Cancel UserInfo Section changes");
            UserInfoSection.CancelChanges();
            _navigationService.GoBack();
        }
    }
}
