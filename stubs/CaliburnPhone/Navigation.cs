// Stand-in for Caliburn.Micro's phone navigation: the navigation service over the frame, which binds
// each page to its view model by the Views/ViewModels naming convention, hands it the text
// parameters of the query string and activates it; the URI builder; the view model locator.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace Caliburn.Micro
{
    public interface INavigationService
    {
        event NavigatedEventHandler Navigated;

        bool Navigate(Uri source);

        void GoBack();
    }

    public class FrameAdapter : INavigationService
    {
        private readonly PhoneApplicationFrame _frame;
        private object _currentViewModel;

        public FrameAdapter(PhoneApplicationFrame frame)
        {
            _frame = frame;
            _frame.Navigated += OnNavigated;
        }

        public event NavigatedEventHandler Navigated
        {
            add { _frame.Navigated += value; }
            remove { _frame.Navigated -= value; }
        }

        public bool Navigate(Uri source)
        {
            return _frame.Navigate(source);
        }

        public void GoBack()
        {
            _frame.GoBack();
        }

        private void OnNavigated(object sender, NavigationEventArgs e)
        {
            var left = _currentViewModel as IDeactivate;
            if (left != null)
                left.Deactivate(e.NavigationMode == NavigationMode.Back);

            _currentViewModel = ViewModelLocator.LocateForView(e.Content);
            if (_currentViewModel == null)
                return;
            InjectQueryString(_currentViewModel, e.Uri);
            ((FrameworkElement)e.Content).DataContext = _currentViewModel;
            var activator = _currentViewModel as IActivate;
            if (activator != null)
                activator.Activate();
        }

        private static void InjectQueryString(object viewModel, Uri uri)
        {
            string text = uri.OriginalString;
            int start = text.IndexOf('?');
            if (start < 0)
                return;
            foreach (string pair in text.Substring(start + 1).Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('=', 2);
                PropertyInfo property = viewModel.GetType().GetProperty(Uri.UnescapeDataString(parts[0]));
                // Only writable string properties are set in this stub; Caliburn.Micro also
                // converts the text to the property's other types.
                if (property != null && property.CanWrite && property.PropertyType == typeof(string))
                    property.SetValue(viewModel, parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : string.Empty);
            }
        }
    }

    public class UriBuilder<TViewModel>
    {
        private readonly INavigationService _navigationService;
        private readonly List<string> _query = new List<string>();

        public UriBuilder(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>Adds a text parameter to the query string; the page's view model gets it on arrival.</summary>
        public UriBuilder<TViewModel> WithParam<TValue>(Expression<Func<TViewModel, TValue>> property, TValue value)
        {
            // A value that is not a string is dropped here, so such a parameter never reaches the
            // view model; Caliburn.Micro puts any value into the query string as text.
            var text = value as string;
            if (text != null)
                _query.Add(((MemberExpression)property.Body).Member.Name + "=" + Uri.EscapeDataString(text));
            return this;
        }

        public Uri BuildUri()
        {
            string viewName = typeof(TViewModel).FullName.Replace(".ViewModels.", ".Views.");
            viewName = viewName.Substring(0, viewName.Length - "Model".Length);
            Type viewType = AssemblySource.Instance.Select(a => a.GetType(viewName)).FirstOrDefault(t => t != null);
            if (viewType == null)
                throw new InvalidOperationException("No view for " + typeof(TViewModel).FullName);
            string assemblyName = viewType.Assembly.GetName().Name;
            string uri = "/" + assemblyName + ";component" + viewName.Substring(assemblyName.Length).Replace('.', '/') + ".xaml";
            return new Uri(_query.Count == 0 ? uri : uri + "?" + string.Join("&", _query), UriKind.Relative);
        }

        public void Navigate()
        {
            _navigationService.Navigate(BuildUri());
        }
    }

    public static class NavigationExtensions
    {
        public static UriBuilder<TViewModel> UriFor<TViewModel>(this INavigationService navigationService)
        {
            return new UriBuilder<TViewModel>(navigationService);
        }
    }

    public static class ViewModelLocator
    {
        /// <summary>The view's data context, or a new view model of the name that the view's name gives.</summary>
        public static object LocateForView(object view)
        {
            var element = view as FrameworkElement;
            if (element == null)
                return null;
            if (element.DataContext != null)
                return element.DataContext;
            string name = view.GetType().FullName.Replace(".Views.", ".ViewModels.") + "Model";
            Type type = AssemblySource.Instance.Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            return type == null ? null : IoC.GetInstance(type, null);
        }
    }
}
