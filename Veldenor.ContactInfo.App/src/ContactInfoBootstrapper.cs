/*
 * Bootstrapper that runs the base configuration, then resolves the app metadata provider from the
 * shared container and sets its license mode to trial.
 */
using Veldenor.ContactInfo.UI;
using Veldenor.Infra.UI;
using Veldenor.Infra.UI.Helpers;
using Veldenor.Infra.UILogic.Services;


namespace Veldenor.ContactInfo.App
{
    using Infra = Veldenor.Infra;
    // Class: ContactInfoBootstrapper
    public class ContactInfoBootstrapper : ContactInfoBootstrapperBase
    {
        // Properties
        protected override string FlurryApiKeyValue { get { return "YOUR_FLURRY_API_KEY"; } }

        // Configure (Bootstrapper)
        protected override void Configure()
        {
            // Base configuration runs first, before the metadata provider is resolved and its
            // license mode is changed below.
            base.Configure();

            IAppMetaDataProvider appMetaData = ContainerHelper.GetInstance<IAppMetaDataProvider>(AppBootstrapperBase.Container);
            appMetaData.LicenseMode = Infra.UILogic.Services.LicenseMode.Trial;

        }//Configure


    }//ContactInfoBootstrapper
}//namespace
