namespace Veldenor.ContactInfo.UI.Views
{
    using System.Windows;
    using Microsoft.Phone.Controls;

    public partial class SendContactByEmailView : PhoneApplicationPage
    {
        public SendContactByEmailView()
        {
            InitializeComponent();
        }
    }
}
