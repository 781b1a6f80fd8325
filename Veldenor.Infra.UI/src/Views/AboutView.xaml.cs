/*
 * Code-behind that only loads the about page's XAML.
 */
using Microsoft.Phone.Controls;

namespace Veldenor.Infra.UI.Views
{
    public partial class AboutView : PhoneApplicationPage
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
