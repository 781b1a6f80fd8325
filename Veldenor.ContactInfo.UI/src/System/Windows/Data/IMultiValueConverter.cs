using System.Globalization;

namespace System.Windows.Data
{
/// <summary>
/// Defines methods that convert between a binding target value and the source binding value.
/// </summary>
    public interface IMultiValueConverter
    {
        /// <summary>
        /// Converts a source values to a value for the binding target.
        /// </summary>
        /// <param name="values">The array of values that the source impelments.</param>
        /// <param name="targetType">The type of binding target property.</param>
        /// <param name="parameter">A converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>The converted value to the target type.</returns>
        object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// Converts a binding target value to the source binding values.
        /// </summary>
        /// <param name="value">The value that the binding target produces.</param>
        /// <param name="targetTypes">The array of types to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>The array of values converted from the target values.</returns>
        object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture);
    }
}
