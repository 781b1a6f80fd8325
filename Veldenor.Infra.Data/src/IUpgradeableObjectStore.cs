/*
 * Contract for stores exposing one parameterless upgrade operation, UpgradeIfNeeded.
 */
namespace Veldenor.Infra.Data
{
    public interface IUpgradeableObjectStore
    {
        void UpgradeIfNeeded();
    }
}
