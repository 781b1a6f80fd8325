/*
 * Code-behind that only loads the page for e-mailing the barcode; its behaviour is in
 * SendBarcodeByEmailViewModel.
 */
namespace Veldenor.ContactInfo.UI.Views
{
    using Microsoft.Phone.Controls;
    using System.Windows;
    public partial class SendBarcodeByEmailView : PhoneApplicationPage
    {
        public SendBarcodeByEmailView()
        {
            InitializeComponent();
        }
    }
}
