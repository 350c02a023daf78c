using System;

namespace Pelnomex.Controls
{
    /// <summary>Checks Hijri dates and gives month lengths in either calendar.</summary>
    public class HijriDates
    {
        private readonly System.Globalization.HijriCalendar hijri = new System.Globalization.HijriCalendar();

        /// <summary>
        /// True when the text is a day that exists in the Hijri calendar, written day/month/year
        /// or year/month/day with '/', '-' or '.' between the parts.
        /// </summary>
        public bool IsValid(string date)
        {
            string[] parts = (date ?? "").Trim().Split('/', '-', '.');
            if (parts.Length != 3 || !int.TryParse(parts[0], out int a) || !int.TryParse(parts[1], out int m) || !int.TryParse(parts[2], out int b))
                return false;
            int d = parts[0].Length == 4 ? b : a, y = parts[0].Length == 4 ? a : b;
            if (y < 1 || y > hijri.GetYear(hijri.MaxSupportedDateTime) || m < 1 || m > 12 || d < 1)
                return false;
            return d <= hijri.GetDaysInMonth(y, m);
        }

        /// <summary>The number of days in the month of the Hijri or the Gregorian year.</summary>
        public int GetDaysInMonth(int month, int year, bool isHijri)
        {
            return isHijri ? hijri.GetDaysInMonth(year, month) : DateTime.DaysInMonth(year, month);
        }
    }
}
