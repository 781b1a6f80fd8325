/*
 * Implements upgrade registration, but calls return immediately without storing the versions or
 * store types anywhere.
 */
namespace Veldenor.Infra.Data.Upgrade
{
    public class ObjectStoreUpgradeManager : IObjectStoreUpgradeManager
    {
        public void RegisterUpgrade<TFromStore, TToStore>(string fromVersion, string toVersion)
            where TFromStore : IObjectStore where TToStore : IObjectStore
        {
        }
    }
}
