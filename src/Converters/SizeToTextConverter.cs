/*
 * Turns a numeric size into a translated size label, picking a tier by repeated integer division
 * by 1024 and inserting the scaled number into a translated format string. The converter parameter
 * chooses between two tier sets: "bytes" uses four tiers with their own keys, and any other or
 * missing parameter uses three tiers with a different set of keys. Scaled values below 100 keep
 * one optional decimal and larger ones are rounded to whole numbers. A null or non-numeric value
 * gives an empty string, and ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace PrideNo.Converters
{
    public class SizeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string tierSet = "Default";
            // A non-string parameter is ignored and leaves the default tier set.
            if(null != parameter && parameter is string)
            {
                tierSet = parameter as string;
            }
            long fileSize = 0;
            // The value is parsed from its string form, so any integral type or integer string
            // works; text with a decimal point fails parsing and gives an empty string.
            if (null != value && long.TryParse(value.ToString(), out fileSize))
            {
                if(tierSet == "bytes")
                {
                    // Integer division makes each test a threshold: 1,073,741,824 or more passes
                    // here, 1,048,576 or more the next test, 1,024 or more the one after, and
                    // anything smaller, including zero and negative sizes, falls to the last
                    // branch.
                    if (fileSize / 1024 / 1024 / 1024 > 0)
                    {
                        //It is in GBytes ... / 1024 / 1024 / 1024 ...
                        double resultSize = fileSize / 1024d / 1024d / 1024d;
                        // resultSize / 100 < 1 means resultSize below 100, which is shown with
                        // "0.#"; at 100 and above it is rounded with "0". The number uses the UI
                        // culture's decimal separator while the outer format uses the current
                        // culture.
                        if((resultSize / 100d) < 1)
                        {
                            return string.Format(CultureInfo.CurrentCulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_218"), string.Format(CultureInfo.CurrentUICulture, "{0:0.#}", resultSize));
                        }
                        return string.Format(CultureInfo.CurrentCulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_218"), string.Format(CultureInfo.CurrentUICulture, "{0:0}", resultSize));
                    }
                    else if (fileSize / 1024 / 1024 > 0)
                    {
                        // Example: 1,572,864 gives 1.5, shown as "1.5" in the IDS_BKP_229 text;
                        // 157,286,400 gives 150, shown as "150".
                        double resultSize = fileSize / 1024d / 1024d;
                        if ((resultSize / 100d) < 1)
                        {
                            return string.Format(CultureInfo.CurrentCulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_229"), string.Format(CultureInfo.CurrentUICulture, "{0:0.#}", resultSize));
                        }
                        return string.Format(CultureInfo.CurrentCulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_229"), string.Format(CultureInfo.CurrentUICulture, "{0:0}", resultSize));
                    }
                    else if (fileSize / 1024 > 0)
                    {
                        // Example: 1,536 gives 1.5 in the IDS_DS_011 text; 2,000 gives about 1.95,
                        // which "0.#" rounds to "2".
                        double resultSize = fileSize / 1024d;
                        if ((resultSize / 100d) < 1)
                        {
                            return string.Format(CultureInfo.CurrentCulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_011"), string.Format(CultureInfo.CurrentUICulture, "{0:0.#}", resultSize));
                        }
                        return string.Format(CultureInfo.CurrentCulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_011"), string.Format(CultureInfo.CurrentUICulture, "{0:0}", resultSize));
                    }
                    else
                    {
                        // Below 1,024 the raw count is inserted unscaled.
                        return string.Format(CultureInfo.CurrentCulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_012"), string.Format(CultureInfo.CurrentUICulture, "{0:0}", fileSize));
                    }
                }
                else
                {
                    // The default tiers divide the same way but stop one tier lower, and both
                    // parts are formatted with the UI culture.
                    if (fileSize / 1024 / 1024 > 0)
                    {
                        double resultSize = fileSize / 1024d / 1024d;
                        if ((resultSize / 100d) < 1)
                        {
                            return string.Format(CultureInfo.CurrentUICulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_008"), string.Format(CultureInfo.CurrentUICulture, "{0:0.#}", resultSize));
                        }
                        return string.Format(CultureInfo.CurrentUICulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_DS_008"), string.Format(CultureInfo.CurrentUICulture, "{0:0}", resultSize));
                    }
                    else if (fileSize / 1024 > 0)
                    {
                        double resultSize = fileSize / 1024d;
                        if ((resultSize / 100d) < 1)
                        {
                            return string.Format(CultureInfo.CurrentUICulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_218"), string.Format(CultureInfo.CurrentUICulture, "{0:0.#}", resultSize));
                        }
                        return string.Format(CultureInfo.CurrentUICulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_218"), string.Format(CultureInfo.CurrentUICulture, "{0:0}", resultSize));
                    }
                    // Under 1,024, integer division makes this true for 0 to 99 and for negatives;
                    // the long is inserted unscaled either way.
                    if ((fileSize / 100) < 1)
                    {
                        return string.Format(CultureInfo.CurrentUICulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_229"), string.Format(CultureInfo.CurrentUICulture, "{0:0.#}", fileSize));
                    }
                    return string.Format(CultureInfo.CurrentUICulture, TranslateFrmk.GenericTranslateManager.Instance.getValueByKey("IDS_BKP_229"), string.Format(CultureInfo.CurrentUICulture, "{0:0}", fileSize));
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// One-way only; a two-way binding throws NotImplementedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
