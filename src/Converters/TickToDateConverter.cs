/*
 * Shows a positive tick count as a time string through DateHelper, using the "H:mm:ss" template.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace PrideNo.Converters
{
    class TickToDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing requires a boxed long, so an int or a string throws InvalidCastException;
            // zero, negatives and counts above DateTime.MaxValue.Ticks give an empty string
            // instead.
            if ((value != null) && ((long)value > 0) && ((long)value >= DateTime.MinValue.Ticks && (long)value <= DateTime.MaxValue.Ticks))
            {
                DateTime d = new DateTime((long)value);
                String dateTmpl = "H:mm:ss";
                return STUICore.Core.DateHelper.GetStringFromDate(d, dateTmpl);
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns an empty string rather than throwing.
            return string.Empty;
        }
    }
}
