/*
 * Binding converter that enables a control only when a length is not zero; the reverse direction
 * yields no value, so it suits one-way bindings.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace TwitterClient.Converters
{
    class LenghtToIsEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(bool)) { throw new InvalidOperationException("Obiekt docelowy musi być typu bool"); }
            // Parsing the string form means any non-zero count, negative included, enables the
            // control, and non-numeric input throws.
            int length = int.Parse(value.ToString());
            if (length == 0) { return false; }
            else { return true; }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
    }
}
