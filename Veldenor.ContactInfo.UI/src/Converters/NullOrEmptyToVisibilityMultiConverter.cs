/*
 * Multi-binding converter that shows an element only when every bound value is a non-empty string.
 * A value of any other type counts as empty. The first null or empty value returns Collapsed, and
 * an empty values array returns Visible. ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Veldenor.ContactInfo.UI.Converters
{
    /// <summary>
    /// check if all of the values supplied are not null or empty - if at least one of them is null or empty, returns Visibility.Collapsed
    /// </summary>
    public class NullOrEmptyToVisibilityMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            foreach(object val in values)
            {
                if (string.IsNullOrEmpty(val as string)) return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
