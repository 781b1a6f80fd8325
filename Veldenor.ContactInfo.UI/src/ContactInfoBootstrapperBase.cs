/*
 * Configures the application's dependency container and the assemblies that Caliburn.Micro
 * searches for views and view models. The barcode service and the object store are singletons, so
 * one instance of each is shared. View models, the section view model factory and the export
 * manager get a new instance on every resolution. Derived bootstrappers inherit this setup.
 */
namespace Veldenor.ContactInfo.UI
{
    using System.Collections.Generic;
    using System.Reflection;
    using Caliburn.Micro;
    using Veldenor.ContactInfo.Common.Services;
    using Veldenor.ContactInfo.Infra.Services;
    using Veldenor.ContactInfo.UI.ViewModels;
    using Veldenor.Infra.Data.ObjectStores;
    using Veldenor.Infra.UI;
    using Veldenor.Infra.UI.Helpers;
    using Veldenor.Infra.UI.ViewModels;
    using Veldenor.Infra.UILogic.Services;
    using Veldenor.Infra.DM;
    using Veldenor.ContactInfo.UI.Data;
    using Veldenor.ContactInfo.UI.Services;
    

    public abstract class ContactInfoBootstrapperBase : AppBootstrapperBase
    {
        protected override void Configure()
        {
            // This runs first because the app metadata provider read below is not registered in
            // this method, so it has to exist before the lookup.
            base.Configure();
            Container.Singleton<IBarcodeManagementService, BarcodeManagementService>();
            Container.PerRequest<IUserInfoSectionViewModelFatory, UserInfoSectionViewModelFatory>();
            Container.PerRequest<IUserInfoExportManager, UserInfoExportManager>();
            var metadataProvider = ContainerHelper.GetInstance<IAppMetaDataProvider>(Container);
            metadataProvider.PaidProductId = "<paid-product-id>";
            metadataProvider.PublisherEmail = "publisher@contactapp.example";

            Container.PerRequest<MainViewModel>();
            Container.PerRequest<ShowInfoViewModel>();
            Container.PerRequest<UserInfoNameSectionViewModel>();
            Container.PerRequest<UserInfoPhoneSectionViewModel>();
            Container.PerRequest<UserInfoEmailSectionViewModel>();
            Container.PerRequest<ShareInfoViewModel>();
            Container.PerRequest<SendBarcodeByEmailViewModel>();
            Container.PerRequest<SendContactByEmailViewModel>();
            Container.PerRequest<EditNameViewModel>();
            Container.PerRequest<EditPhoneViewModel>();
            Container.PerRequest<EditEmailViewModel>();

            // One store for the whole app, so the card that ContactInfoObjectStore caches is
            // shared by every view model.
            Container.Singleton<ContactInfoObjectStore>();
        }

        protected override IEnumerable<System.Reflection.Assembly> SelectAssemblies()
        {
            // Adds the assemblies of MainViewModel and AboutViewModel to the base list, so that
            // convention lookup finds types in both.
            var list = new List<Assembly>(base.SelectAssemblies());
            list.Add(typeof(MainViewModel).Assembly);
            list.Add(typeof(AboutViewModel).Assembly);
            return list;
        }
    }
}
