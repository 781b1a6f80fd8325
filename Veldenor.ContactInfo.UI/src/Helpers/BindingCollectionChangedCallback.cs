/*
 * Declares an internal callback delegate type that takes no arguments and returns nothing.
 */
namespace Veldenor.ContactInfo.UI.Helpers
{
    internal delegate void BindingCollectionChangedCallback();
}
