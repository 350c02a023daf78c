using System;
using System.Globalization;

namespace CommonLib.Class
{
    /// <summary>
    /// Turns database and form values into plain types. Null, DBNull and text that does not parse
    /// give the type's empty value ("", 0, false, 0.0, null) instead of an error.
    /// </summary>
    public static class WebConvert
    {
        public static string ToString(object value)
        {
            return IsEmpty(value) ? "" : value.ToString();
        }

        public static int ToInt(object value)
        {
            if (IsEmpty(value))
            {
                return 0;
            }
            try
            {
                return value is string text ? int.Parse(text.Trim(), CultureInfo.InvariantCulture) : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return 0;
            }
        }

        public static double ToDouble(object value)
        {
            if (IsEmpty(value))
            {
                return 0.0;
            }
            try
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// True for a boolean true, for "true" in any case, and for any number other than zero
        /// (database flags are stored as 0 and 1).
        /// </summary>
        public static bool ToBoolean(object value)
        {
            if (IsEmpty(value))
            {
                return false;
            }
            if (value is bool flag)
            {
                return flag;
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (bool.TryParse(text, out flag))
            {
                return flag;
            }
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal number) && number != 0;
        }

        public static DateTime? ToDate(object value)
        {
            if (IsEmpty(value))
            {
                return null;
            }
            if (value is DateTime date)
            {
                return date;
            }
            return DateTime.TryParse(value.ToString(), out date) ? date : (DateTime?)null;
        }

        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value;
        }
    }
}
