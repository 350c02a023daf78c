using System;
using System.Drawing;
using System.Globalization;

namespace Library
{
    /// <summary>
    /// Lenient conversions of database and setting values: null, DBNull and text that does not parse
    /// give the type's empty value instead of an exception.
    /// </summary>
    public static class TELLELINConvert
    {
        public static string ToString(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public static int ToInt(object value)
        {
            return (int)ToDecimal(value, int.MinValue, int.MaxValue);
        }

        public static long ToLong(object value)
        {
            return (long)ToDecimal(value, long.MinValue, long.MaxValue);
        }

        public static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is bool b) return b ? 1 : 0;
            if (value is IConvertible && !(value is string))
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            string text = value.ToString().Trim();
            return double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out double d) ||
                   double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>True for true, a non-zero number, and the texts "true", "y", "yes", "t".</summary>
        public static bool ToBoolean(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool b) return b;
            string text = value.ToString().Trim();
            if (bool.TryParse(text, out b)) return b;
            switch (text.ToUpperInvariant())
            {
                case "Y": case "YES": case "T": return true;
            }
            return ToDouble(value) != 0;
        }

        /// <summary>The value as a date; DateTime.MinValue when it is empty or not a date.</summary>
        public static DateTime ToDate(object value)
        {
            if (value == null || value is DBNull) return DateTime.MinValue;
            if (value is DateTime dt) return dt;
            return DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt) ? dt : DateTime.MinValue;
        }

        /// <summary>A colour stored as its ARGB integer.</summary>
        public static Color ToColor(object value)
        {
            return Color.FromArgb(ToInt(value));
        }

        /// <summary>The date without its time of day.</summary>
        public static DateTime? TruncDateTime(DateTime? value)
        {
            return value?.Date;
        }

        /// <summary>Minutes since midnight of the value's time of day; 0 without a value.</summary>
        public static int MinutesFromMidnight(DateTime? value)
        {
            return value.HasValue ? value.Value.Hour * 60 + value.Value.Minute : 0;
        }

        private static decimal ToDecimal(object value, decimal min, decimal max)
        {
            if (value == null || value is DBNull) return 0;
            if (value is bool b) return b ? 1 : 0;
            if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            decimal d;
            if (value is IConvertible && !(value is string) && !(value is char))
            {
                try
                {
                    d = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                {
                    return 0;
                }
            }
            else
            {
                string text = value.ToString().Trim();
                if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) &&
                    !decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                {
                    return 0;
                }
            }
            d = decimal.Truncate(d);
            return d < min || d > max ? 0 : d;
        }
    }
}
