/*
 * Creates section view models by resolving the requested type from the phone container. The
 * generic constraints tie each view model type to its section entity type, and the container's
 * registration decides whether an instance is new or shared.
 */
using Caliburn.Micro;
using Veldenor.ContactInfo.UI.ViewModels;
using Veldenor.Infra.DM;
using Veldenor.Infra.UI.Helpers;

namespace Veldenor.ContactInfo.UI.Services
{
    public class UserInfoSectionViewModelFatory : IUserInfoSectionViewModelFatory
    {
        private readonly PhoneContainer _container;

        public UserInfoSectionViewModelFatory(PhoneContainer container)
        {
            _container = container;
        }

        public TViewModel CreateShowSectionViewModel<TViewModel, TUserInfoSecion>() 
            where TViewModel : UserInfoSectionViewModelBase<TUserInfoSecion>
            where TUserInfoSecion : Entity
        {
            return _container.GetInstance<TViewModel>();
        }
    }
}
