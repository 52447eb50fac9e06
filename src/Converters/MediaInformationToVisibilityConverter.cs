/*
 * Shows an element only when the value's text parses as a positive integer; for example 2 gives
 * Visible. Null, zero, negative numbers and non-numeric text such as "abc" all give Hidden, which
 * keeps the element's layout space.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace PrideNo.Converters
{
    public class MediaInformationToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility result = Visibility.Hidden;
            int mediaCount;

            if (value != null)
            {
                if (int.TryParse(value.ToString(), out mediaCount))
                {
                    if (mediaCount > 0)
                    {
                        result = Visibility.Visible;
                    }
                }
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
