using System;
using System.Drawing;
using System.Globalization;

namespace Library
{
    /// <summary>
    /// Conversions of a data row's column values, written as dr["Column"].ToInt(); they follow
    /// the rules of TELLELINConvert.
    /// </summary>
    public static class DataRowValueExtensions
    {
        public static int ToInt(this object value) => TELLELINConvert.ToInt(value);

        public static bool ToBoolean(this object value) => TELLELINConvert.ToBoolean(value);

        public static DateTime ToDate(this object value) => TELLELINConvert.ToDate(value);

        public static Color ToColor(this object value) => TELLELINConvert.ToColor(value);

        /// <summary>True when the value is a whole number within the range of int.</summary>
        public static bool IsInt(this object value)
        {
            if (value == null || value is DBNull) return false;
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)
                   && d == decimal.Truncate(d) && d >= int.MinValue && d <= int.MaxValue;
        }
    }
}
