// Stand-in for the phone's Silverlight runtime (System.Windows): the application object with its
// XAML component loading, dependency properties with change callbacks, elements with a data
// context, user controls, visibility, value converters and navigation event arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public Dictionary<object, object> Resources { get; } = new Dictionary<object, object>();

        public UIElement RootVisual { get; set; }

        /// <summary>
        /// Reads the XAML embedded at the component URI, checks that its x:Class is the component's
        /// class and creates each entry of its Application.Resources under its x:Key.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XElement root = Xaml.Read(resourceLocator, component.GetType().Assembly, out _);
            Xaml.CheckClass(root, component);
            var app = component as Application;
            XElement resources = root.Element(root.Name.Namespace + "Application.Resources");
            // Only an application's resources are created, each with its parameterless constructor
            // and none of its XAML attributes; Silverlight builds the whole XAML tree with its
            // property values.
            if (app == null || resources == null)
                return;
            foreach (XElement entry in resources.Elements())
            {
                Type type = Xaml.ClrType(entry.Name, component.GetType().Assembly);
                string key = (string)entry.Attribute(Xaml.X + "Key") ?? type.FullName;
                app.Resources[key] = Activator.CreateInstance(type);
            }
        }
    }

    /// <summary>Reads XAML that a part embeds under its path.</summary>
    internal static class Xaml
    {
        public static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>"/Assembly;component/Path.xaml", or a path inside the given assembly.</summary>
        public static XElement Read(Uri uri, Assembly defaultAssembly, out Assembly assembly)
        {
            string text = uri.OriginalString.TrimStart('/');
            assembly = defaultAssembly;
            int component = text.IndexOf(";component/", StringComparison.Ordinal);
            if (component >= 0)
            {
                assembly = Assembly.Load(text.Substring(0, component));
                text = text.Substring(component + ";component/".Length);
            }
            int query = text.IndexOf('?');
            if (query >= 0)
                text = text.Substring(0, query);
            using (var stream = assembly.GetManifestResourceStream(text))
            {
                if (stream == null)
                    throw new InvalidOperationException("No XAML at " + uri.OriginalString);
                return XDocument.Load(stream).Root;
            }
        }

        /// <summary>The class that the XAML at the URI declares with x:Class.</summary>
        public static Type ClassOf(Uri uri)
        {
            XElement root = Read(uri, null, out Assembly assembly);
            return assembly.GetType((string)root.Attribute(X + "Class"), true);
        }

        public static void CheckClass(XElement root, object component)
        {
            string name = (string)root.Attribute(X + "Class");
            if (name != component.GetType().FullName)
                throw new InvalidOperationException(string.Format("XAML of class {0} loaded for {1}", name, component.GetType().FullName));
        }

        /// <summary>Loads the XAML of a page or user control from the path its class names.</summary>
        public static void LoadFor(object component)
        {
            Type type = component.GetType();
            string assemblyName = type.Assembly.GetName().Name;
            string path = type.FullName.Substring(assemblyName.Length).Replace('.', '/') + ".xaml";
            CheckClass(Read(new Uri("/" + assemblyName + ";component" + path, UriKind.Relative), type.Assembly, out _), component);
        }

        /// <summary>Maps an element name in a clr-namespace to its type.</summary>
        public static Type ClrType(XName name, Assembly defaultAssembly)
        {
            string ns = name.NamespaceName;
            if (!ns.StartsWith("clr-namespace:", StringComparison.Ordinal))
                throw new InvalidOperationException("Not a CLR namespace: " + ns);
            string[] parts = ns.Substring("clr-namespace:".Length).Split(';');
            Assembly assembly = parts.Length > 1 ? Assembly.Load(parts[1].Substring("assembly=".Length)) : defaultAssembly;
            return assembly.GetType(parts[0] + "." + name.LocalName, true);
        }
    }

    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    /// <summary>
    /// Empty in this stub; Silverlight's arguments carry the property and its old and new values.
    /// </summary>
    public class DependencyPropertyChangedEventArgs : EventArgs
    {
    }

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            PropertyChangedCallback = propertyChangedCallback;
        }

        public object DefaultValue { get; private set; }
        public PropertyChangedCallback PropertyChangedCallback { get; private set; }
    }

    public class DependencyProperty
    {
        private DependencyProperty() { }

        internal PropertyMetadata Metadata { get; private set; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            // Name, property type and owner are dropped, so SetValue takes a value of any type;
            // Silverlight rejects a value of the wrong type.
            return new DependencyProperty { Metadata = typeMetadata ?? new PropertyMetadata(null, null) };
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dp)
        {
            return _values.TryGetValue(dp, out object value) ? value : dp.Metadata.DefaultValue;
        }

        /// <summary>Stores the value and, when it differs from the old one, runs the change callback.</summary>
        public void SetValue(DependencyProperty dp, object value)
        {
            object old = GetValue(dp);
            _values[dp] = value;
            if (!Equals(old, value) && dp.Metadata.PropertyChangedCallback != null)
                dp.Metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs());
        }
    }

    public class UIElement : DependencyObject
    {
    }

    public class FrameworkElement : UIElement
    {
        /// <summary>
        /// A plain property here, so a child does not see its parent's data context; in Silverlight
        /// it is a dependency property inherited down the element tree.
        /// </summary>
        public object DataContext { get; set; }
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        /// <summary>
        /// Creates no elements: it only finds the class's XAML and checks its x:Class, whereas a
        /// page's generated InitializeComponent in Silverlight builds its element tree.
        /// </summary>
        protected void InitializeComponent()
        {
            Xaml.LoadFor(this);
        }
    }
}

namespace System.Windows.Data
{
    using System.Globalization;

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}

namespace System.Windows.Navigation
{
    public enum NavigationMode
    {
        New,
        Back,
        Reset
    }

    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(object content, Uri uri, NavigationMode mode)
        {
            Content = content;
            Uri = uri;
            NavigationMode = mode;
        }

        public object Content { get; private set; }
        public Uri Uri { get; private set; }
        public NavigationMode NavigationMode { get; private set; }
    }

    public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);
}
