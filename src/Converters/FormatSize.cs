using System;
using System.Globalization;
using System.Windows.Data;
using TranslateFrmk;

namespace PrideNo.Converters
{
    /// <summary>
    /// This converter is used to format a size in bytes into a readable string.
    /// </summary>
    public class FormatSize : IValueConverter
    {
        /// <summary>
        /// This methode convert a ulong (AvailableSpaceInBytes) value to a string (AvailableSpaceInByte_String) and give it the right back continued to set into settings.
        /// </summary>
        /// <param name="value">ulong (AvailableSpaceInBytes) to convert .</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Returns {String} if the convertion succeed.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string result = string.Empty;

            try
            {
                string formattedSize = string.Empty;
                ulong dataSize = (ulong)value;
                string unitFormat = TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_012");

                if (dataSize > 0 && dataSize != ulong.MaxValue)
                {
                    double valToDisplay = dataSize;
                    ///for GB and more
                    if (dataSize > 1099511627776) //1 TB
                    {
                        valToDisplay = (double)dataSize / 1099511627776;
                        unitFormat = TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_008"); //TB
                    }
                    else if (dataSize > 1073741824) // 1 GB = 1024 * 1024 * 1024...
                    {
                        valToDisplay = (double)dataSize / 1073741824;
                        unitFormat = TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_218");
                    }
                    else if (dataSize > 1048576) // 1 MB = 1024 * 1024
                    {
                        valToDisplay = (double)dataSize / 1048576;
                        unitFormat = TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_229");
                    }
                    else if (dataSize > 1024) // 1 Ko= 1024 octect
                    {
                        valToDisplay = (double)dataSize / 1024;
                        unitFormat = TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_011");
                    }

                    formattedSize = string.Format(CultureInfo.CurrentUICulture, "{0:0.00}", valToDisplay);
                    result = string.Format(CultureInfo.CurrentUICulture, unitFormat, formattedSize);
                }
                else if (dataSize == ulong.MaxValue)
                {
                    result = TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_OCDP_114");
                }
                else
                {
                    formattedSize = string.Format(CultureInfo.CurrentUICulture, "{0:0.00}", 0);
                    result = string.Format(CultureInfo.CurrentUICulture, unitFormat, formattedSize);
                }
            }
            catch
            {
                result = "N/A";
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
