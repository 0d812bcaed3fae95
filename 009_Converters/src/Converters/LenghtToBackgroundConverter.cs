/*
 * Binding converter that turns a character count into a warning background: yellow for 100 to 139,
 * red at exactly 140, and no value otherwise, so the property falls back to its other value
 * sources.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows;

namespace TwitterClient.Converters
{
    class LenghtToBackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(Brush)) 
                { throw new InvalidOperationException("Obiekt docelowy musi być typu Brush"); }
            // The value is parsed from its string form, so non-numeric input throws
            // FormatException; for example 120 gives yellow, while 99 or 141 gives the unset
            // value.
            int length = int.Parse(value.ToString());
            if ((length >= 100) && (length <= 139)) { return Brushes.Yellow; }
            if (length == 140) { return Brushes.Red; }
            return DependencyProperty.UnsetValue;

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returning the unset value means no value flows back to the source.
            return DependencyProperty.UnsetValue;
        }



    }
}
