/*
 * Code-behind for the phone edit page; it only loads its XAML.
 */
using Microsoft.Phone.Controls;

namespace Veldenor.ContactInfo.UI.Views
{
    public partial class EditPhoneView : PhoneApplicationPage
    {
        public EditPhoneView()
        {
            InitializeComponent();
        }
    }
}
