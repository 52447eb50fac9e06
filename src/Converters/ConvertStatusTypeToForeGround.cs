/*
 * Picks a foreground resource for an account status: TextRed for six listed statuses and TextGray
 * otherwise. The value's text is parsed into UserAccountStatusType. Both resources are looked up
 * with TryFindResource, so a missing key yields null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using STUICore.Core;

namespace PrideNo.Converters
{
    public class ConvertStatusTypeToForeGround : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Gray is the result for null values and for any status outside the red list,
            // including STANDBY and WARNINGS.
            object result = Application.Current.TryFindResource("TextGray");

            if (value != null)
            {
                UserAccountStatusType accountStatusType;
                // The TryParse result is ignored. When parsing fails, the out value is the enum's
                // zero value, and it goes through the switch like any other status. Numeric text
                // also parses, for example "3" becomes the member with value 3.
                Enum.TryParse(value.ToString(), out accountStatusType);

                switch (accountStatusType)
                {
                    case UserAccountStatusType.INITIALISATION:
                    case UserAccountStatusType.DISABLE:
                    case UserAccountStatusType.LISTENING_VDRB:
                    case UserAccountStatusType.LOGGING:
                    case UserAccountStatusType.PASSWORD_CHANGED:
                    case UserAccountStatusType.MISSING_CREDENTIALS:
                        result = Application.Current.TryFindResource("TextRed");
                        break;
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
