using System;
using System.Globalization;
using System.Windows.Data;

namespace PrideNo.Converters
{
    public class DateTimeConverter : IValueConverter
    {
        /// <summary>
        /// Implements the conversion method.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Returns {String} if the convertion succeed.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return ((DateTime)value).ToString("r");
        }

        /// <summary>
        /// Implements the conversion method.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Returns {DateTime} if the convertion succeed.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DateTime.Parse(value.ToString());
        }
    }
}
