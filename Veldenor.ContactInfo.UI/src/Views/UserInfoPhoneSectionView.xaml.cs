/*
 * Code-behind that only loads the phone section view, which is an empty root grid.
 */
namespace Veldenor.ContactInfo.UI.Views
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class UserInfoPhoneSectionView : UserControl
    {
        public UserInfoPhoneSectionView()
        {
            InitializeComponent();
        }
    }
}
