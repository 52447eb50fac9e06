using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace PrideNo.Converters
{
    /// <summary>
    /// Inherit from IValueConverter.
    /// We use this converter to pick a brush color given a protection index.
    /// </summary>
    public class ConvertProtectionIdxToBrus : IValueConverter
    {
        /// <summary>
        /// Singleton Instance is used to instantiate the converter class.
        /// </summary>
        private static readonly ConvertProtectionIdxToBrus Instance = new ConvertProtectionIdxToBrus();

        public static ConvertProtectionIdxToBrus getInstance { get { return Instance; } }

        /// <summary>
        /// This methode convert an int value to a SolidColorBrush.
        /// </summary>
        /// <param name="value">int to convert.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Returns {SolidColorBrush} if the convertion succeed.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            if (value is int)
            {
                int percent = (int)value;
                SolidColorBrush result = null;
                BrushConverter converter = new BrushConverter();

                if (percent >= 0 && percent <= 3)
                {
                    result = (SolidColorBrush)converter.ConvertFrom("#FFFFD600"); // yellow
                }
                else if (percent > 3 && percent <= 6)
                {
                    result = (SolidColorBrush)converter.ConvertFrom("#FFFF9B00"); // orange
                }
                else if (percent > 6)
                {
                    result = (SolidColorBrush)converter.ConvertFrom("#FF61BD00"); // green
                }
                else
                {
                    result = (SolidColorBrush)converter.ConvertFrom("#FFFFD600"); // yellow
                }

                return result;
            }
            else
            {
                return new SolidColorBrush(Colors.Red);
            }
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">Not used.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Never returns.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
