/*
 * Holds a calendar date and a time of day as separate integer fields and edits them in place. Day
 * stepping relies on isValid to detect an overflowing day and then an overflowing month. Minute
 * counts move whole days into the date, while time-zone shifts clamp the hour and never change the
 * date. A default-constructed instance has every field zero, which isValid reports as invalid.
 */
using System.Security;

public partial class IDateTime
{
	private int year;
	private int month;
	private int mday;
	private int hour;
	private int minute;
	private int second;

	public IDateTime()
	{
	}

	public IDateTime(int year, int month, int day)
	{
		this.year = year;
		this.month = month;
		this.mday = day;
	}

	public IDateTime(int year, int month, int day, int hour, int minute, int second)
	{
		this.year = year;
		this.month = month;
		this.mday = day;
		this.hour = hour;
		this.minute = minute;
		this.second = second;
	}

	public IDateTime(IDateTime data)
	{
		copyValues(data);
	}

	public int getYear()
	{
		return year;
	}

	public int getMonth()
	{
		return month;
	}


	public int getMday()
	{
		return mday;
	}


	public int getHour()
	{
		return hour;
	}


	public int getMin()
	{
		return minute;
	}


	public int getSec()
	{
		return second;
	}


	public void setTime(int hour, int minute, int second)
	{
		// Only upper bounds are applied, so 25, 70, 70 becomes 23:59:59.
		this.hour = hour < 23 ? hour : 23;
		this.minute = minute < 59 ? minute : 59;
		this.second = second < 59 ? second : 59;
	}


	public void setTimeInMinutes(int MinutesFromMidnight)
	{
		// Whole days are moved into the date first, so 1500 adds one day and leaves 60, giving
		// 01:00; seconds are left as they were.
		while (MinutesFromMidnight >= 1440)
		{
			increment1day();
			MinutesFromMidnight -= 1440;
		}
		hour = MinutesFromMidnight / 60;
		minute = MinutesFromMidnight % 60;
	}


	public void increment1day()
	{
		mday++;
		// 2023-02-28 steps to day 29, which is invalid in a non-leap year, so it becomes March 1;
		// 2023-12-31 becomes month 13, which is also invalid, so it ends as 2024-01-01.
		if (!isValid())
		{
			mday = 1;
			month++;
		}
		if (!isValid())
		{
			month = 1;
			year++;
		}
	}


	public void increment(int days)
	{
		for (int i = 0; i < days; i++)
		{
			increment1day();
		}
	}


	public void decrement(int days)
	{
		for (int i = 0; i < days; i++)
		{
			decrement1day();
		}
	}


	public int getTimeInMinutes()
	{
		return hour * 60 + minute;
	}


	public IDateTime getDate()
	{
		// The copy keeps only the date, and its time fields are zero.
		return new IDateTime(year, month, mday);
	}


	public bool isValid()
	{
		bool valid = true;
		if (year < 1600 || year > 2100)
		{
			valid = false;
		}
		if (mday < 1)
		{
			valid = false;
		}
		switch (month)
		{
			case 1:
			case 3:
			case 5:
			case 7:
			case 8:
			case 10:
			case 12:
				if (mday > 31)
				{
					valid = false;
				}
				break;
			case 2:
				if (isLeapYear(year))
				{
					if (mday > 29)
					{
						valid = false;
					}
				}
				else if (mday > 28)
				{
					valid = false;
				}
				break;
			case 4:
			case 6:
			case 9:
			case 11:
				if (mday > 30)
				{
					valid = false;
				}
				break;
			default:
				valid = false;
				break;
		}
		return valid;
	}


	public static bool isLeapYear(int y)
	{
		// With these rules 1900 is not a leap year, but 2000 is.
		return (y % 4 == 0 && y % 100 != 0) || y % 400 == 0;
	}


	public void adjustForTimeZoneOffset(int TimeZoneOffset)
	{
		hour -= TimeZoneOffset;
		clampHour();
	}


	public void undoTimeZoneOffset(int TimeZoneOffset)
	{
		hour += TimeZoneOffset;
		clampHour();
	}


	private void clampHour()
	{
		// The minute is set before the hour is clamped, because the test needs the unclamped hour;
		// 22 shifted by -3 gives 25 and ends as 23:59, not the next day.
		if (hour > 23)
		{
			minute = 59;
		}
		else if (hour < 0)
		{
			minute = 0;
		}
		if (hour > 23)
		{
			hour = 23;
		}
		else if (hour < 0)
		{
			hour = 0;
		}
	}


	public void copyValues(IDateTime date)
	{
		year = date.year;
		month = date.month;
		mday = date.mday;
		hour = date.hour;
		minute = date.minute;
		second = date.second;
	}

}
