/*
 * Code-behind for the e-mail edit page; it only loads its XAML.
 */
using Microsoft.Phone.Controls;

namespace Veldenor.ContactInfo.UI.Views
{
    public partial class EditEmailView : PhoneApplicationPage
    {
        public EditEmailView()
        {
            InitializeComponent();
        }
    }
}
