/*
 * The about page: shows the publisher's e-mail address from the app's metadata.
 */
using Caliburn.Micro;
using Veldenor.Infra.UILogic.Services;

namespace Veldenor.Infra.UI.ViewModels
{
    public class AboutViewModel : Screen
    {
        private readonly IAppMetaDataProvider _appMetaData;

        public AboutViewModel(IAppMetaDataProvider appMetaData)
        {
            _appMetaData = appMetaData;
        }

        public string PublisherEmail
        {
            get { return _appMetaData.PublisherEmail; }
        }
    }
}
