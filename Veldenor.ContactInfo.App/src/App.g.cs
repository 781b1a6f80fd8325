// The part of App that the XAML build step would generate from App.xaml.
namespace Veldenor.ContactInfo.App
{
    public partial class App
    {
        private bool _contentLoaded;
    }
}
