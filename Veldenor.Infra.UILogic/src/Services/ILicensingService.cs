/*
 * Tells which licence the user has. Initialize reads it: a free app is Free; a sold app is Trial or
 * Paid as the phone's store answers. The paid product comes from the app's metadata.
 */
using Microsoft.Phone.Marketplace;
using Veldenor.Infra.UILogic.Model;

namespace Veldenor.Infra.UILogic.Services
{
    public interface ILicensingService
    {
        void Initialize();
        LicenseType LicenseType { get; }
        string PaidProductId { get; }
    }

    public class LicensingService : ILicensingService
    {
        private readonly IAppMetaDataProvider _appMetaData;

        public LicensingService(IAppMetaDataProvider appMetaData)
        {
            _appMetaData = appMetaData;
        }

        public LicenseType LicenseType { get; private set; }

        public string PaidProductId
        {
            get { return _appMetaData.PaidProductId; }
        }

        public void Initialize()
        {
            if (_appMetaData.LicenseMode == LicenseMode.Free)
                LicenseType = LicenseType.Free;
            else
                LicenseType = new LicenseInformation().IsTrial() ? LicenseType.Trial : LicenseType.Paid;
        }
    }
}
