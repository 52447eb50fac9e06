/*
 * Turns a MediaType value into a translated display name by choosing a translation key for each
 * member and looking it up in the translation manager. Several members share a key. ST_MEDIA_CD,
 * ST_MEDIA_CDRW and ST_MEDIA_MINICD use the CD key, and both multiformat DVD members use the plain
 * DVD key. The two rewritable dual-layer members reuse the single-layer rewritable keys. Members
 * whose case only breaks, and null input, return an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using PrideNo.Controls;
using TranslateFrmk;
using STUICore.Logging;
namespace PrideNo.Converters
{
    public class MediaTypeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string result = string.Empty;
            // Returning early on null avoids the cast below, which would throw when unboxing null.
            if (value == null)
                return result;

            // The unboxing cast throws for a boxed value of any unrelated type; it is not caught
            // here.
            MediaType mediaType = (MediaType)value;

            switch (mediaType)
            {
                // These three members give an empty string.
                case MediaType.ST_MEDIA_ANY:
                case MediaType.ST_MEDIA_UNSET:
                case MediaType.ST_MEDIA_REWRITABLE:
                    break;
                case MediaType.ST_MEDIA_CD:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CD");
                    break;
                // ST_MEDIA_CDRW shares the plain CD key, so it shows the same label as
                // ST_MEDIA_CD.
                case MediaType.ST_MEDIA_CDRW:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CD");
                    break;
                case MediaType.ST_MEDIA_CDR:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CDR");
                    break;
                // ST_MEDIA_MINICD also shares the CD key.
                case MediaType.ST_MEDIA_MINICD:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_CD");
                    break;
                case MediaType.ST_MEDIA_DVD:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVD");
                    break;
                case MediaType.ST_MEDIA_DVDRW:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDRW");
                    break;
                case MediaType.ST_MEDIA_DVDDASHR:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHR");
                    break;
                case MediaType.ST_MEDIA_DVDDASHRW:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHRW");
                    break;
                case MediaType.ST_MEDIA_DVDPLUSR:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSR");
                    break;
                case MediaType.ST_MEDIA_DVDPLUSRW:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSRW");
                    break;
                // ST_MEDIA_DVDMULTIFORMAT falls back to the generic DVD key.
                case MediaType.ST_MEDIA_DVDMULTIFORMAT:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVD");
                    break;
                case MediaType.ST_MEDIA_MINIDVD:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_MINIDVD");
                    break;
                case MediaType.ST_MEDIA_DVDDL:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDL");
                    break;
                case MediaType.ST_MEDIA_DVDDASHRDL:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHRDL");
                    break;
                case MediaType.ST_MEDIA_DVDPLUSRDL:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSRDL");
                    break;
                // ST_MEDIA_DVDPLUSRDLRW reuses the DVDPLUSRW key, so it shows the same label as
                // ST_MEDIA_DVDPLUSRW. ST_MEDIA_DVDDASHRDLRW below does the same with the DVDDASHRW
                // key.
                case MediaType.ST_MEDIA_DVDPLUSRDLRW:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDPLUSRW");
                    break;
                case MediaType.ST_MEDIA_DVDDASHRDLRW:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVDDASHRW");
                    break;
                // ST_MEDIA_DVDDLMULTIFORMAT uses the generic DVD key, not the DVDDL key.
                case MediaType.ST_MEDIA_DVDDLMULTIFORMAT:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_DVD");
                    break;
                // From here through ST_MEDIA_HDDVDRAM, each case only breaks, so all these members
                // display as an empty string.
                case MediaType.ST_MEDIA_DVDRAM:
                    break;
                case MediaType.ST_MEDIA_MINIDVDDL:
                    break;
                case MediaType.ST_MEDIA_MINIDVDRAM:
                    break;
                case MediaType.ST_MEDIA_HDDVD:
                    break;
                case MediaType.ST_MEDIA_HDDVDDL:
                    break;
                case MediaType.ST_MEDIA_HDDVDDASHR:
                    break;
                case MediaType.ST_MEDIA_HDDVDDASHRW:
                    break;
                case MediaType.ST_MEDIA_HDDVDDASHRDL:
                    break;
                case MediaType.ST_MEDIA_HDDVDDASHRWDL:
                    break;
                case MediaType.ST_MEDIA_HDDVDRAM:
                    break;
                // Each of the three BD members has its own key.
                case MediaType.ST_MEDIA_BD:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_BD");
                    break;
                case MediaType.ST_MEDIA_BDR:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_BDR");
                    break;
                case MediaType.ST_MEDIA_BDRE:
                    result = GenericTranslateManager.GetInstance().getValueByKey("IDS_RMC_ST_MEDIA_BDRE");
                    break;
                // ST_MEDIA_CUSTOM, like any value outside the listed members such as an undefined
                // number cast to MediaType, returns the empty string.
                case MediaType.ST_MEDIA_CUSTOM:
                    break;
                default:
                    break;
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
