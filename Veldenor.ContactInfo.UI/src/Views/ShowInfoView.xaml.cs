/*
 * Code-behind that only loads the control's XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace Veldenor.ContactInfo.UI.Views
{
    public partial class ShowInfoView : UserControl
    {
        public ShowInfoView()
        {
            InitializeComponent();
        }
    }
}
