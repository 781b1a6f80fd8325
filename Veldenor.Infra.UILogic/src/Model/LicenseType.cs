/*
 * What the user has of the app: the free version, a trial of the paid one, or the paid one.
 */
namespace Veldenor.Infra.UILogic.Model
{
    public enum LicenseType
    {
        Free,
        Trial,
        Paid
    }
}
