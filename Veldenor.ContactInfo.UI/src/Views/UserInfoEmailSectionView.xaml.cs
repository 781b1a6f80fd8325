/*
 * Code-behind that only loads the control's XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace Veldenor.ContactInfo.UI.Views
{
    public partial class UserInfoEmailSectionView : UserControl
    {
        public UserInfoEmailSectionView()
        {
            InitializeComponent();
        }
    }
}
