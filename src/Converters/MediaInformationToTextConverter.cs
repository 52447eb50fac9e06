/*
 * Builds a label from a translated disc type followed by a count, for a WPF multi-binding whose
 * first value is a MediaType and whose second is a number of discs. Convert picks a translation
 * key from the media type, looks it up through the shared translation manager, and formats the
 * result as "{type} (x{count})". A wrong value count, a non-positive count, a type without a key
 * or any exception yields an empty string, so the bound text simply stays blank. ConvertBack is
 * not supported, so the binding must be one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using PrideNo.Controls;

namespace PrideNo.Converters
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of bindings.
    /// </summary>
    public sealed class MediaInformationToTextConverter : IMultiValueConverter
    {
        /// <summary>
        /// Convert our object into a value for the binding target.
        /// </summary>
        /// <param name="values">The source values of the binding.</param>
        /// <param name="targetType"> The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value values depending on the binding direction.</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string result = string.Empty;
            // Exactly two values are required; with null, one or three values the method skips all
            // work and returns an empty string.
            if (null != values && 2 == values.Length)
            {
                try
                {
                    long mediaCount;
                    // The count is parsed from its string form, so an int, a long or a numeric
                    // string all work; zero, a negative number or unparsable text leaves the
                    // result empty. A null second value throws here, and the handlers below turn
                    // that into an empty string.
                    if (long.TryParse(values[1].ToString(), out mediaCount) && 0 < mediaCount)
                    {
                        // Unboxing to MediaType throws when the first value is not of that type,
                        // for example an unset binding value; the handlers below turn that into an
                        // empty string.
                        MediaType type = (MediaType)values[0];
                        string typeResult = string.Empty;

                        // Several types share a key: CD-RW and mini CD use the CD text, both
                        // multiformat kinds use the DVD text, and the dual-layer rewritable kinds
                        // use the single-layer rewritable text.
                        switch (type)
                        {
                            case MediaType.ST_MEDIA_CD:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CD");
                                break;
                            case MediaType.ST_MEDIA_CDRW:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CD");
                                break;
                            case MediaType.ST_MEDIA_CDR:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CDR");
                                break;
                            case MediaType.ST_MEDIA_MINICD:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CD");
                                break;
                            case MediaType.ST_MEDIA_DVD:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVD");
                                break;
                            case MediaType.ST_MEDIA_DVDRW:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDRW");
                                break;
                            case MediaType.ST_MEDIA_DVDDASHR:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHR");
                                break;
                            case MediaType.ST_MEDIA_DVDDASHRW:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHRW");
                                break;
                            case MediaType.ST_MEDIA_DVDPLUSR:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSR");
                                break;
                            case MediaType.ST_MEDIA_DVDPLUSRW:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSRW");
                                break;
                            case MediaType.ST_MEDIA_DVDMULTIFORMAT:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVD");
                                break;
                            case MediaType.ST_MEDIA_MINIDVD:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_MINIDVD");
                                break;
                            case MediaType.ST_MEDIA_DVDDL:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDL");
                                break;
                            case MediaType.ST_MEDIA_DVDDASHRDL:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHRDL");
                                break;
                            case MediaType.ST_MEDIA_DVDDASHRDLRW:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHRW");
                                break;
                            case MediaType.ST_MEDIA_DVDPLUSRDL:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSRDL");
                                break;
                            case MediaType.ST_MEDIA_DVDPLUSRDLRW:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSRW");
                                break;
                            case MediaType.ST_MEDIA_DVDDLMULTIFORMAT:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVD");
                                break;
                            case MediaType.ST_MEDIA_BD:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_BD");
                                break;
                            case MediaType.ST_MEDIA_BDR:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_BDR");
                                break;
                            case MediaType.ST_MEDIA_BDRE:
                                typeResult = TranslateFrmk.GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_BDRE");
                                break;
                            // These types have no key, so typeResult stays empty and no label is
                            // shown for them.
                            case MediaType.ST_MEDIA_HDDVD:
                            case MediaType.ST_MEDIA_HDDVDDL:
                            case MediaType.ST_MEDIA_HDDVDDASHR:
                            case MediaType.ST_MEDIA_HDDVDDASHRW:
                            case MediaType.ST_MEDIA_HDDVDDASHRDL:
                            case MediaType.ST_MEDIA_HDDVDDASHRWDL:
                            case MediaType.ST_MEDIA_MINIDVDDL:
                            case MediaType.ST_MEDIA_DVDRAM:
                            case MediaType.ST_MEDIA_MINIDVDRAM:
                            case MediaType.ST_MEDIA_HDDVDRAM:
                            case MediaType.ST_MEDIA_CUSTOM:
                            case MediaType.ST_MEDIA_ANY:
                            case MediaType.ST_MEDIA_UNSET:
                            case MediaType.ST_MEDIA_REWRITABLE:
                                break;
                            
                            // Only a value outside the named cases reaches here, such as a number
                            // cast to MediaType that matches no member; it is logged as an error
                            // and also produces an empty label.
                            default:
                                STUICore.Logging.UILoger.Log("Not Found ! " + values[0], STUICore.Logging.LogLevelEnum.Error);
                                break;
                        }
                        // Example: a DVD+R type with count 3 becomes the translated DVD+R text
                        // followed by " (x3)"; an empty translation leaves the whole label empty.
                        if (!string.IsNullOrEmpty(typeResult))
                            result = string.Format("{0} (x{1})", typeResult, mediaCount);
                    }
                    return result;
                }
                catch (ArgumentOutOfRangeException)
                {
                    // result is only assigned as the last step of the try, so both handlers always
                    // return an empty string.
                    return result;
                    //hide the exception hadling
                }
                catch (Exception)
                {
                    return result;
                    //hide the exception hadling
                }
            }

            return result;
        }

        /// <summary>
        /// Two-way bindings are not supported; reaching this throws NotImplementedException.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
