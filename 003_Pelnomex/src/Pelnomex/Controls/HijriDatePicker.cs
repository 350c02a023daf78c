/*
 * Shows one month of the Hijri calendar as a header (previous button, month title, next button)
 * above a fixed grid of day buttons. The grid buttons are created once and only relabelled
 * afterwards. Select stores the chosen Hijri date and SetHijriToday stores today's; both end in
 * Fill, which recomputes each cell's number, visibility, bold face and highlight. A click on a
 * day, an arrow or a month in the title's menu goes through PickDay or MoveTo, which select the
 * date and then raise DateChanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pelnomex.Controls
{
    /// <summary>
    /// A month of the Hijri calendar with a day grid. Day, Month and Year are the chosen Hijri
    /// date; DateChanged tells whether a day was picked or only the month was moved.
    /// </summary>
    public class HijriDatePicker : UserControl
    {
        public delegate void DateChangedHandler(object sender, DateChangeEventArgs e);
        public event DateChangedHandler DateChanged;

        private readonly System.Globalization.HijriCalendar hijri = new System.Globalization.HijriCalendar();
        private readonly Button previous = new Button { Text = "<", Width = 28 };
        private readonly Button next = new Button { Text = ">", Width = 28 };
        private readonly Label title = new Label { TextAlign = ContentAlignment.MiddleCenter };
        private readonly ContextMenuStrip MenuMonths = new ContextMenuStrip();
        /// <summary>
        /// Forty-two cells cover any month: the 1st is at most six cells in and a Hijri month has
        /// at most 30 days, so the last day lands at most in cell 35.
        /// </summary>
        private readonly TableLayoutPanel days = new TableLayoutPanel { ColumnCount = 7, RowCount = 6 };
        private int todayDay, todayMonth, todayYear;

        public int Day { get; private set; }
        public int Month { get; private set; }
        public int Year { get; private set; }

        public HijriDatePicker()
        {
            Size = new Size(230, 190);
            FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            title.Width = 150;
            header.Controls.AddRange(new Control[] { previous, title, next });
            days.Dock = DockStyle.Fill;
            // Seven equal day columns and six equal week rows; each day keeps its own cell, so the
            // hidden days before the 1st and after the last keep the weekdays in place.
            for (int c = 0; c < 7; c++)
                days.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / 7));
            for (int r = 0; r < 6; r++)
                days.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / 6));
            for (int i = 0; i < 42; i++)
            {
                Button b = new Button { Dock = DockStyle.Fill, Margin = new Padding(0), FlatStyle = FlatStyle.Flat };
                // The Tag is read at click time, so the button reports the day number Fill last
                // gave it.
                b.Click += (s, e) => PickDay((int)((Button)s).Tag);
                days.Controls.Add(b, i % 7, i / 7);
            }
            for (int m = 1; m <= 12; m++)
            {
                // Each pass gets its own copy: otherwise every lambda would share the loop
                // variable m and see its final value 13.
                int month = m;
                MenuMonths.Items.Add(MonthName(m), null, (s, e) => MoveTo(Year, month));
            }
            // Month 1 steps back to month 12 of the previous year; next turns month 12 into month
            // 1 of the next year.
            previous.Click += (s, e) => MoveTo(Month == 1 ? Year - 1 : Year, Month == 1 ? 12 : Month - 1);
            next.Click += (s, e) => MoveTo(Month == 12 ? Year + 1 : Year, Month == 12 ? 1 : Month + 1);
            title.Click += (s, e) => MenuMonths.Show(title, new Point(0, title.Height));
            // The grid is added before the header because WinForms docks in reverse order of the
            // collection, so the header claims the top first and the grid fills the rest.
            Controls.Add(days);
            Controls.Add(header);
            DateTime now = DateTime.Today;
            // SetHijriToday draws nothing yet, since Year is still 0; Select then draws today's
            // month.
            SetHijriToday(hijri.GetDayOfMonth(now), hijri.GetMonth(now), hijri.GetYear(now));
            Select(todayDay, todayMonth, todayYear);
        }

        private static string MonthName(int month)
        {
            return new CultureInfo("ar-SA").DateTimeFormat.GetMonthName(month);
        }

        /// <summary>Shows the Hijri day of the Gregorian date given.</summary>
        public void SetDate(int d, int m, int y)
        {
            // The DateTime constructor throws for a Gregorian day that does not exist, such as
            // 31/4. Unlike a click, this raises no DateChanged.
            DateTime date = new DateTime(y, m, d);
            Select(hijri.GetDayOfMonth(date), hijri.GetMonth(date), hijri.GetYear(date));
        }

        /// <summary>Sets the Hijri day that counts as today (the host may adjust it by sighting).</summary>
        public void SetHijriToday(int d, int m, int y)
        {
            todayDay = d;
            todayMonth = m;
            todayYear = y;
            Fill();
        }

        private void Select(int d, int m, int y)
        {
            Day = d;
            Month = m;
            Year = y;
            Fill();
        }

        private void MoveTo(int y, int m)
        {
            // The day is clamped to the new month: day 30 moved into a 29-day month becomes 29.
            Select(Math.Min(Day, hijri.GetDaysInMonth(y, m)), m, y);
            DateChanged?.Invoke(this, new DateChangeEventArgs { DaySelected = false });
        }

        private void PickDay(int d)
        {
            Select(d, Month, Year);
            DateChanged?.Invoke(this, new DateChangeEventArgs { DaySelected = true });
        }

        private void Fill()
        {
            // Guards the constructor's call through SetHijriToday, when month 0 has no name and
            // year 0 no first day.
            if (Year == 0)
                return;
            title.Text = MonthName(Month) + " " + Year;
            // Day of week of the 1st, with Sunday as 0; it equals the number of hidden cells
            // before day 1.
            int first = (int)hijri.GetDayOfWeek(hijri.ToDateTime(Year, Month, 1, 0, 0, 0, 0));
            int count = hijri.GetDaysInMonth(Year, Month);
            for (int i = 0; i < 42; i++)
            {
                Button b = (Button)days.Controls[i];
                // Example: with the 1st on a Tuesday (2), cells 0 and 1 get days -1 and 0 and are
                // hidden, cell 2 shows 1, and in a 29-day month cells 31 and on are hidden.
                int d = i - first + 1;
                b.Visible = d >= 1 && d <= count;
                b.Tag = d;
                b.Text = d.ToString();
                b.Font = new Font(Font, d == Day ? FontStyle.Bold : FontStyle.Regular);
                // The highlight appears only when the shown month and year are today's.
                b.BackColor = (d == todayDay && Month == todayMonth && Year == todayYear) ? Color.LightBlue : SystemColors.Control;
            }
        }
    }
}
