/*
 * Code-behind that only loads the share view's XAML: the barcode image, the action list and the
 * toggle button.
 */
namespace Veldenor.ContactInfo.UI.Views
{
    using System.Windows;
    using System.Windows.Controls;
    public partial class ShareInfoView : UserControl
    {
        public ShareInfoView()
        {
            InitializeComponent();
        }
    }
}
