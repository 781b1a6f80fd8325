/*
 * Contract for creating display view models for one user info section, typed by view model and
 * entity; ShowInfoViewModel skips the section when this returns null.
 */
using Veldenor.Infra.DM;

namespace Veldenor.ContactInfo.UI.Services
{
    public interface IUserInfoSectionViewModelFatory
    {
        TViewModel CreateShowSectionViewModel<TViewModel, TUserInfoSecion>()
            where TUserInfoSecion : Entity
            where TViewModel : ViewModels.UserInfoSectionViewModelBase<TUserInfoSecion>;
    }
}
