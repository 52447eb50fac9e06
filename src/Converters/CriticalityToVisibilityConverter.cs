/*
 * Shows an element only when the value's ToString text equals the string parameter; for example
 * "A" with parameter "A" gives Visible, and anything else gives Collapsed. ConvertBack returns the
 * parameter unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace PrideNo.Converters
{
    public class CriticalityToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString().Equals((string)parameter) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return parameter;
        }
    }
}
