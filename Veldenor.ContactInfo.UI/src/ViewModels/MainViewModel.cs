/*
 * The main tabbed screen, a Caliburn.Micro conductor with two tabs, "share" and "my info", and
 * only one of them active at a time. On first initialization it reads the stored user info and
 * opens the "my info" tab when none is saved. Each activation initializes the licensing service,
 * and ShowInfo navigates to the about page.
 */
using Caliburn.Micro;
using Veldenor.ContactInfo.UI.Data;
using Veldenor.Infra.UI.ViewModels;
using Veldenor.Infra.UILogic.Services;

namespace Veldenor.ContactInfo.UI.ViewModels
{
    public class MainViewModel : Conductor<IScreen>.Collection.OneActive
    {
        private readonly ContactInfoObjectStore _store;
        private readonly INavigationService _navigationService;
        private readonly ILicensingService _licensingService;

        public MainViewModel(ContactInfoObjectStore store, INavigationService navigationService,
            ILicensingService licensingService, ShareInfoViewModel shareViewModel, ShowInfoViewModel showViewModel)
        {
            _store = store;
            _navigationService = navigationService;
            _licensingService = licensingService;

            shareViewModel.DisplayName = "share";
            showViewModel.DisplayName = "my info";
            // The order of insertion fixes the tab indexes: share is 0 and my info is 1, which
            // OnInitialize relies on.
            Items.Add(shareViewModel);
            Items.Add(showViewModel);
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            if (_store.GetUserInfo() == null)
            {
                ActivateItem(Items[1]);
            }
        }

        protected override void OnActivate()
        {
            base.OnActivate();

            _licensingService.Initialize();
        }

        public void ShowInfo()
        {
            _navigationService.UriFor<AboutViewModel>().Navigate();
        }
    }
}
