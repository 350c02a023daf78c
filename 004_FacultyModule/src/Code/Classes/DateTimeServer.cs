/*
 * Builds DateTime values from the repository's server time string, read as a day-MON-year date
 * with a three-letter upper-case month, a space, then an hours:minutes:seconds time. DateTimeNow
 * parses both parts down to whole seconds. DateTimeToday parses only the date part and returns
 * midnight of that day. Each call asks the shared repository for the time again.
 */
using System;
using System.Globalization;
using FacultyModule.Code.DataAccess;

namespace FacultyModule.Code.Classes
{
	public class DateTimeServer
	{
		public DateTime DateTimeNow()
		{
			string[] months = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
			//'dd-MMN-yyyy HH:mi:ss.SSS'

			string[] serverDateTime = _gr.GetServerTime().Trim().Split(' ');

			//Get Date
			string[] tempDate = serverDateTime[0].ToString(CultureInfo.InvariantCulture).Split('-');
			int tempDay = Convert.ToInt32(tempDate[0]);
			// Month text is matched case-sensitively against the table, so "MAR" matches index 2
			// and gives 3. Text such as "Mar" matches nothing, leaves 0, and makes the DateTime
			// constructor throw ArgumentOutOfRangeException.
			int tempMonth = 0;
			for (int i = 0; i < 12; i++)
			{
				if (tempDate[1] == months[i])
				{
					tempMonth = i + 1;
					break;
				}
			}
			int tempYear = Convert.ToInt32(tempDate[2]);

			//Get Time
			string[] tempTime = serverDateTime[1].ToString(CultureInfo.InvariantCulture).Split(':');
			int tempHour = Convert.ToInt32(tempTime[0]);
			int tempMinutes = Convert.ToInt32(tempTime[1]);
			// Any fraction after '.' in the seconds part, as in "09.123", is dropped before
			// conversion.
			int tempSeconds = Convert.ToInt32(tempTime[2].Split('.')[0]);

			// The result has whole-second precision and an Unspecified kind, since no DateTimeKind
			// is passed.
			return new DateTime(tempYear, tempMonth, tempDay, tempHour, tempMinutes, tempSeconds);
		}

		public DateTime DateTimeToday()
		{
			string[] months = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
			//'dd-MMN-yyyy'
			string[] serverDateTime = _gr.GetServerTime().Trim().Split(' ')[0].ToString(CultureInfo.InvariantCulture).Split('-');

			//Get Date
			int tempDay = Convert.ToInt32(serverDateTime[0]);
			// Same lookup as DateTimeNow: an unmatched month leaves 0, and the constructor below
			// then throws.
			int tempMonth = 0;
			for (int i = 0; i < 12; i++)
			{
				if (serverDateTime[1] == months[i])
				{
					tempMonth = i + 1;
					break;
				}
			}
			int tempYear = Convert.ToInt32(serverDateTime[2]);

			return new DateTime(tempYear, tempMonth, tempDay);
		}

		/// <summary>
		/// One repository instance is created per DateTimeServer and used by both methods.
		/// </summary>
		private readonly GUIRepository _gr = new GUIRepository();
	}
}
