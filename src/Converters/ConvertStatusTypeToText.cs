/*
 * Turns an account status into a translated label. The value's text is parsed into
 * UserAccountStatusType, and each listed member picks its own translation key. The result starts
 * as the INITIALISATION label, so a null value returns that label. A status with no case logs an
 * error and also returns that label.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using STUICore.Core;
using STUICore.Logging;
using TranslateFrmk;

namespace PrideNo.Converters
{
    public class ConvertStatusTypeToText : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is the fallback label, used for null and for unmatched statuses. It is the same
            // key as the INITIALISATION case.
            string result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_142");

            if (value != null)
            {
                UserAccountStatusType accountStatusType;
                // The TryParse result is ignored. Text that fails to parse leaves the enum's zero
                // value, which is then switched on like a real status.
                Enum.TryParse(value.ToString(), out accountStatusType);

                switch (accountStatusType)
                {
                    case UserAccountStatusType.INITIALISATION:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_142");
                        break;
                    case UserAccountStatusType.STANDBY:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_143");
                        break;
                    case UserAccountStatusType.DISABLE:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_144");
                        break;
                    case UserAccountStatusType.LISTENING_VDRB:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_145");
                        break;
                    case UserAccountStatusType.LOGGING:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_146");
                        break;
                    case UserAccountStatusType.PASSWORD_CHANGED:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_147");
                        break;
                    case UserAccountStatusType.WARNINGS:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_152");
                        break;
                    case UserAccountStatusType.MISSING_CREDENTIALS:
                        result = GenericTranslateManager.GetInstance().getValueByKey("IDS_OCDP_148");
                        break;
                    // Reached by any value with no case above, including undefined numbers. It
                    // logs at Error level and keeps the initial label instead of throwing.
                    default:
                        UILoger.Log("Unable to convert statut value not found !", LogLevelEnum.Error);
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
