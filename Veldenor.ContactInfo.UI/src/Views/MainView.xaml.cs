/*
 * Code-behind that only loads the main page layout, which is a single Pivot named Items.
 */
namespace Veldenor.ContactInfo.UI.Views
{
    using Microsoft.Phone.Controls;
    using Veldenor.Infra.UILogic.Helpers;
    

    public partial class MainView : PhoneApplicationPage
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
