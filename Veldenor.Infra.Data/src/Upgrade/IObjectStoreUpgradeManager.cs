/*
 * Contract to register an upgrade from one store type and version to another type and version.
 */
namespace Veldenor.Infra.Data.Upgrade
{
    public interface IObjectStoreUpgradeManager
    {
        void RegisterUpgrade<TFromStore, TToStore>(string fromVersion, string toVersion)
            where TFromStore : IObjectStore
            where TToStore : IObjectStore;
    }
}
