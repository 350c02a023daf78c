using System;
using Library;

namespace CommonLib.Class
{
    /// <summary>
    /// Turns database and form values into plain types by the rules of the library's
    /// TELLELINConvert: null, DBNull and text that does not parse give the type's empty value ("",
    /// 0, false, 0.0, no date) instead of an error.
    /// </summary>
    public static class WebConvert
    {
        public static string ToString(object value) => TELLELINConvert.ToString(value);

        public static int ToInt(object value) => TELLELINConvert.ToInt(value);

        public static double ToDouble(object value) => TELLELINConvert.ToDouble(value);

        public static bool ToBoolean(object value) => TELLELINConvert.ToBoolean(value);

        /// <summary>
        /// The value as a date; null when it is empty or not a date.
        /// </summary>
        public static DateTime? ToDate(object value)
        {
            DateTime date = TELLELINConvert.ToDate(value);
            return date == DateTime.MinValue ? (DateTime?)null : date;
        }
    }
}
