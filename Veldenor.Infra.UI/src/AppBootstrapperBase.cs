/*
 * The phone bootstrapper of this app family. Configure makes the container, registers the phone's
 * services and the shared ones (app metadata, licensing and user feedback, one instance each) and
 * the about page's view model, then starts the analytics session with the app's key. Caliburn.Micro
 * resolves every instance through the container.
 */
using System;
using System.Collections.Generic;
using Analytics;
using Caliburn.Micro;
using Veldenor.Infra.UI.ViewModels;
using Veldenor.Infra.UILogic.Services;

namespace Veldenor.Infra.UI
{
    public abstract class AppBootstrapperBase : PhoneBootstrapper
    {
        public static PhoneContainer Container { get; private set; }

        protected abstract string FlurryApiKeyValue { get; }

        protected override void Configure()
        {
            Container = new PhoneContainer();
            Container.RegisterPhoneServices(RootFrame, PhoneService);
            Container.Singleton<IAppMetaDataProvider, AppMetaDataProvider>();
            Container.Singleton<ILicensingService, LicensingService>();
            Container.Singleton<IUserFeedbackService, UserFeedbackService>();
            Container.PerRequest<AboutViewModel>();

            AnalyticsSession.Start(FlurryApiKeyValue);
        }

        protected override object GetInstance(Type service, string key)
        {
            return Container.GetInstance(service, key);
        }

        protected override IEnumerable<object> GetAllInstances(Type service)
        {
            return Container.GetAllInstances(service);
        }

        protected override void BuildUp(object instance)
        {
            Container.BuildUp(instance);
        }
    }
}
