/*
 * Maps a ToolTipEnumImg value to a Style resource. Warning and Network each look up a style of the
 * same name in the application resources. Every other member, and any null or non-enum input,
 * returns null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using PrideNo.Controls;
using STUICore.Logging;

namespace PrideNo.Converters
{
    public class ConvertToolTipEnumToImg : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Style styleResult = null;

            string styleObjetToSearchForResult = string.Empty;

            if (value != null && value is ToolTipEnumImg)
            {
                switch ((ToolTipEnumImg)value)
                {
                    case ToolTipEnumImg.Warning:
                        styleObjetToSearchForResult = "Warning";
                        break;

                    case ToolTipEnumImg.Network:
                        styleObjetToSearchForResult = "Network";
                        break;

                    // These members pick no style name, so they end with null as the result.
                    case ToolTipEnumImg.None:
                    case ToolTipEnumImg.Error:
                    case ToolTipEnumImg.Info:
                    default:
                        break;
                }
            }

            // An empty name means no style was chosen, so no resource lookup happens.
            if (!string.IsNullOrEmpty(styleObjetToSearchForResult))
            {
                // The as cast gives null when the key is missing or names a resource that is not a
                // Style.
                styleResult = Application.Current.TryFindResource(styleObjetToSearchForResult) as Style;
            }

            return styleResult;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
