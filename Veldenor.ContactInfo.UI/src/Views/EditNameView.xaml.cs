/*
 * Code-behind that only loads the XAML layout of the name editing page.
 */
namespace Veldenor.ContactInfo.UI.Views
{
    using System.Windows;
    using Microsoft.Phone.Controls;

    public partial class EditNameView : PhoneApplicationPage
    {
        public EditNameView()
        {
            InitializeComponent();
        }
    }
}
