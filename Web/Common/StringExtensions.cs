using System;
using System.Globalization;

namespace BRARENEX.Web.Common
{
    public static class StringExtensions
    {
        // The date the text spells in exactly that format, or default(DateTime) where it doesn't parse.
        public static DateTime TryDateParse(this string text, string format)
        {
            DateTime date;
            DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            return date;
        }
    }
}
