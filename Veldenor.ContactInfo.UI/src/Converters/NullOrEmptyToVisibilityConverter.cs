/*
 * Binding converter that hides an element when its bound value is null, an empty string or not a
 * string at all, and shows it otherwise. Conversion runs one way only, and ConvertBack throws.
 */
namespace Veldenor.ContactInfo.UI.Converters
{
    using System;
    using System.Windows;
    using System.Windows.Data;

    public class NullOrEmptyToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var val = value as string;
            return string.IsNullOrEmpty(val) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
