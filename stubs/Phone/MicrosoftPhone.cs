// Stand-in for the phone's own classes (Microsoft.Phone): pages and the frame that opens them by
// URI, the application service with its state and lifetime events, the device properties, the
// marketplace task and licence (the store always answers trial), and the message box with labelled
// buttons, which reads the chosen label from standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : UserControl
    {
    }

    /// <summary>
    /// Opens the page whose XAML stands at a URI, keeps the pages gone through in a back stack and
    /// raises Navigated after each move.
    /// </summary>
    public class PhoneApplicationFrame : FrameworkElement
    {
        private class JournalEntry
        {
            public Uri Source;
            public object Page;
        }

        private readonly Stack<JournalEntry> _backStack = new Stack<JournalEntry>();
        private JournalEntry _current;

        public event NavigatedEventHandler Navigated;

        public object Content { get { return _current == null ? null : _current.Page; } }

        public Uri CurrentSource { get { return _current == null ? null : _current.Source; } }

        public bool Navigate(Uri source)
        {
            if (_current != null)
                _backStack.Push(_current);
            _current = new JournalEntry { Source = source };
            Open(NavigationMode.New);
            return true;
        }

        public void GoBack()
        {
            _current = _backStack.Pop();
            Open(NavigationMode.Back);
        }

        /// <summary>The app leaves memory: its pages are dropped, their addresses are kept.</summary>
        public void Tombstone()
        {
            foreach (JournalEntry entry in _backStack.Concat(new[] { _current }))
                entry.Page = null;
        }

        /// <summary>The app comes back: the top page is opened anew.</summary>
        public void Resume()
        {
            Open(NavigationMode.Reset);
        }

        private void Open(NavigationMode mode)
        {
            if (_current.Page == null)
                _current.Page = Activator.CreateInstance(Xaml.ClassOf(_current.Source));
            if (Navigated != null)
                Navigated(this, new NavigationEventArgs(_current.Page, _current.Source, mode));
        }
    }
}

namespace Microsoft.Phone.Shell
{
    public class ActivatedEventArgs : EventArgs
    {
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }

    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
        }

        public static PhoneApplicationService Current { get; private set; }

        /// <summary>Kept while the app is away, lost when it is closed.</summary>
        public IDictionary<string, object> State { get; } = new Dictionary<string, object>();

        public event EventHandler<ActivatedEventArgs> Activated;

        public event EventHandler<DeactivatedEventArgs> Deactivated;

        /// <summary>The phone sends the app away.</summary>
        public void Deactivate()
        {
            if (Deactivated != null)
                Deactivated(this, new DeactivatedEventArgs());
        }

        /// <summary>The phone brings the app back.</summary>
        public void Activate()
        {
            if (Activated != null)
                Activated(this, new ActivatedEventArgs());
        }
    }
}

namespace Microsoft.Phone.Info
{
    public static class DeviceExtendedProperties
    {
        /// <summary>"DeviceUniqueId": twenty bytes that stay the same on one machine.</summary>
        public static object GetValue(string propertyName)
        {
            if (propertyName != "DeviceUniqueId")
                throw new ArgumentOutOfRangeException(nameof(propertyName));
            string machine = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            return SHA1.HashData(Encoding.UTF8.GetBytes(machine));
        }
    }
}

namespace Microsoft.Phone.Tasks
{
    public class MarketplaceDetailTask
    {
        public string ContentIdentifier { get; set; }

        /// <summary>Writes the product whose store page the phone would open.</summary>
        public void Show()
        {
            Console.WriteLine("[marketplace] product page: " + ContentIdentifier);
        }
    }
}

namespace Microsoft.Phone.Marketplace
{
    public class LicenseInformation
    {
        private static bool _isTrial = true;

        /// <summary>The store stand-in: this app is not bought.</summary>
        public bool IsTrial()
        {
            Console.WriteLine("[store] licence asked: " + (_isTrial ? "trial" : "paid"));
            return _isTrial;
        }
    }
}

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum MessageBoxIcon
    {
        None
    }

    public static class Guide
    {
        /// <summary>
        /// Shows the box on standard output and takes the label of the chosen button from standard
        /// input; with no line, or one that names no button, the focused button is chosen.
        /// </summary>
        public static IAsyncResult BeginShowMessageBox(string title, string text, IEnumerable<string> buttons, int focusButton,
            MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            List<string> labels = buttons.ToList();
            Console.WriteLine("[message box] " + title);
            Console.WriteLine("  " + text);
            Console.WriteLine("  buttons: " + string.Join(" | ", labels));
            string answer = (Console.In.ReadLine() ?? string.Empty).Trim();
            int chosen = labels.IndexOf(answer);
            var completion = new TaskCompletionSource<int?>(state);
            completion.SetResult(chosen >= 0 ? chosen : focusButton);
            if (callback != null)
                callback(completion.Task);
            return completion.Task;
        }

        public static int? EndShowMessageBox(IAsyncResult result)
        {
            return ((Task<int?>)result).Result;
        }
    }
}
