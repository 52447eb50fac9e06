/*
 * Shows an element only when the first bound flag is false and the second bound flag equals the
 * boolean given as the converter parameter; every other case returns Hidden.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace PrideNo.Converters
{
    public class MultiBooleanVisibiltyConverter : IMultiValueConverter
    {
        public MultiBooleanVisibiltyConverter() { }
        /// <summary>
        /// Shared instance for use from code or XAML; the public constructor still lets XAML create
        /// its own.
        /// </summary>
        private static readonly MultiBooleanVisibiltyConverter Instance = new MultiBooleanVisibiltyConverter();
        public static MultiBooleanVisibiltyConverter GetInstance { get { return Instance; } }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Both values[0] and values[1] are read, so fewer than two values throws
            // IndexOutOfRangeException.
            var expandValue = true;
            var checkedValue = false;
            var parameterValue = false;
            // A missing or unparsable parameter counts as false.
            if (parameter != null)
                bool.TryParse(parameter.ToString(), out parameterValue);

            //First parameter .. is node expanded ... 
            if (values[0] is bool && values[1] is bool)
                expandValue = (bool)values[0];

            ///Determine is it visible
            if (expandValue == false)
            {
                // This cast holds because expandValue can only be false when both values were
                // checked to be bool. Example: false, true and parameter "True" give Visible.
                checkedValue = (bool)values[1];
                if (checkedValue == parameterValue)
                    return Visibility.Visible;
                return Visibility.Hidden;
            }
            //default
            return Visibility.Hidden;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
