public partial class IDateTime
{
	/// <summary>
	/// Goes back one day, the mirror of increment1day: 1 Mar 2024 becomes 29 Feb 2024 and 1 Jan
	/// 2024 becomes 31 Dec 2023.
	/// </summary>
	public void decrement1day()
	{
		mday--;
		if (mday < 1)
		{
			month--;
			if (month < 1)
			{
				month = 12;
				year--;
			}
			mday = 31;
			while (mday > 28 && !isValid())
			{
				mday--;
			}
		}
	}
}
