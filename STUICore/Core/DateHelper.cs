using System;
using System.Globalization;

namespace STUICore.Core
{
    public static class DateHelper
    {
        /// <summary>
        /// Formats a date with a template, in the current culture.
        /// </summary>
        /// <param name="date">Date to format.</param>
        /// <param name="template">Date and time format string.</param>
        /// <returns>Returns the formatted {String}.</returns>
        public static string GetStringFromDate(DateTime date, string template)
        {
            return date.ToString(template, CultureInfo.CurrentCulture);
        }
    }
}
