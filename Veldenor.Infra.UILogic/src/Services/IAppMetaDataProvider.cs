/*
 * What an app of the family tells the shared framework about itself: how it is sold, the store
 * product of its paid version and the publisher's e-mail address. One instance is shared.
 */
namespace Veldenor.Infra.UILogic.Services
{
    /// <summary>Free: the app is free. Trial: the app is sold, and the store tells a trial from a paid copy.</summary>
    public enum LicenseMode
    {
        Free,
        Trial
    }

    public interface IAppMetaDataProvider
    {
        LicenseMode LicenseMode { get; set; }
        string PaidProductId { get; set; }
        string PublisherEmail { get; set; }
    }

    public class AppMetaDataProvider : IAppMetaDataProvider
    {
        public LicenseMode LicenseMode { get; set; }
        public string PaidProductId { get; set; }
        public string PublisherEmail { get; set; }
    }
}
