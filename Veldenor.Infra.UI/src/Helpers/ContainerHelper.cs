/*
 * Typed lookup in the phone container.
 */
using Caliburn.Micro;

namespace Veldenor.Infra.UI.Helpers
{
    public static class ContainerHelper
    {
        public static T GetInstance<T>(SimpleContainer container)
        {
            return (T)container.GetInstance(typeof(T), null);
        }
    }
}
