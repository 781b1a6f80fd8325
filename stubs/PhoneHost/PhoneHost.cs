// Stand-in for the phone itself: it creates the App (and so, through App.xaml, the bootstrapper),
// opens the first page that the app's manifest names and prints the page and its view model's
// state. It also sends the app away and brings it back, as the phone does when the user leaves.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using Caliburn.Micro;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace PhoneHost
{
    public class Phone
    {
        public static void Main()
        {
            Start().Describe(Console.Out);
        }

        public static Phone Start()
        {
            new Veldenor.ContactInfo.App.App();
            var phone = new Phone();
            phone.Frame.Navigate(FirstPage());
            return phone;
        }

        /// <summary>The DefaultTask page of Properties/WMAppManifest.xml.</summary>
        public static Uri FirstPage()
        {
            using (Stream manifest = typeof(Veldenor.ContactInfo.App.App).Assembly.GetManifestResourceStream("Properties/WMAppManifest.xml"))
            {
                XElement task = XDocument.Load(manifest).Descendants("DefaultTask").Single();
                return new Uri((string)task.Attribute("NavigationPage"), UriKind.Relative);
            }
        }

        public PhoneApplicationFrame Frame
        {
            get { return (PhoneApplicationFrame)Application.Current.RootVisual; }
        }

        public object Page
        {
            get { return Frame.Content; }
        }

        public object ViewModel
        {
            get { return ((FrameworkElement)Frame.Content).DataContext; }
        }

        /// <summary>The user leaves the app: the phone state is saved, the pages and their view models dropped.</summary>
        public void Deactivate()
        {
            PhoneApplicationService.Current.Deactivate();
            Frame.Tombstone();
        }

        /// <summary>The user comes back: the top page is opened anew.</summary>
        public void Reactivate()
        {
            PhoneApplicationService.Current.Activate();
            Frame.Resume();
        }

        public void Describe(TextWriter output)
        {
            output.WriteLine("page: " + Frame.CurrentSource);
            Describe(output, ViewModel, "  ");
        }

        private static void Describe(TextWriter output, object viewModel, string indent)
        {
            string line = indent + viewModel.GetType().Name;
            var named = viewModel as IHaveDisplayName;
            if (named != null && named.DisplayName != viewModel.GetType().FullName)
                line += " \"" + named.DisplayName + "\"";
            var screen = viewModel as IActivate;
            if (screen != null && screen.IsActive)
                line += " (active)";
            object section = viewModel.GetType().GetProperty("UserInfoSection")?.GetValue(viewModel);
            output.WriteLine(line + Values(viewModel) + (section == null ? string.Empty : Values(section)));
            var parent = viewModel as IParent;
            if (parent != null)
                foreach (object child in parent.GetChildren())
                    Describe(output, child, indent + "  ");
        }

        private static string Values(object instance)
        {
            return string.Concat(instance.GetType().GetProperties()
                .Where(p => p.PropertyType == typeof(string) && p.Name != "DisplayName" && p.GetIndexParameters().Length == 0)
                .Select(p => new { p.Name, Value = (string)p.GetValue(instance) })
                .Where(x => !string.IsNullOrEmpty(x.Value))
                .Select(x => " " + x.Name + "=" + x.Value));
        }
    }
}
